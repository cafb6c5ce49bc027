/*
 * Declares the wizard page contract: a page exposes a title, description and icon, can be
 * reloaded, and raises Next with itself and a refresh flag; the enums name navigation direction,
 * photo source and search kind.
 */
using System.Drawing;

namespace FlickrDownloadr
{
    public delegate void NextDelegate(System.Windows.Forms.UserControl source, bool refresh);

    public interface IWizardPage
    {
        event NextDelegate Next;

        string Title { get; }
        string Description { get; }
        Bitmap Icon { get; }

        void ReloadPage();
    }

    public enum Navigation
    {
        Left,
        Right,

    }

    public enum SourceOptions
    {
        User,
        Group,
        Search
    }

    public enum SearchType
    {
        All,
        Favorites,
        Contacts,
        Recent,
        Tag,
        Group,
        Search,
        Selection
    }
}

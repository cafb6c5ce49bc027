/*
 * Declares an empty Picture model class with no members.
 */
namespace FlickrDownloadr.Model
{
    public class Picture
    {
    }
}

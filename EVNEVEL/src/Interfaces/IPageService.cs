/*
 * Maps a page key (a view-model name) to the view type that shows it; PageService keeps the table.
 */
namespace EVNEVEL.Interfaces
{
    public interface IPageService
    {
        Type GetPageType(string key);
    }
}

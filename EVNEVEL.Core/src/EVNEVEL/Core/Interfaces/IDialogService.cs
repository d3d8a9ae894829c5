/*
 * Dialogs the view models ask for: a message, a yes/no question, file open/save pickers (the save with
 * content writes the file and returns the chosen name, or the old one on cancel), reading a file's
 * text and picking a folder. Implemented by the program's DialogService.
 */
namespace EVNEVEL.Core.Interfaces
{
    public interface IDialogService
    {
        void Alert(string message, string title, string okbtnText);
        bool YesNo(string message, string caption);
        string openFile(string filename, string filter, string ext);
        string loadFile(string filename);
        string saveFile(string filename, string filter, string ext, string content);
        string saveFile(string filename);
        string saveFile(string filename, string filter, string ext);
        string openFolder();
    }
}

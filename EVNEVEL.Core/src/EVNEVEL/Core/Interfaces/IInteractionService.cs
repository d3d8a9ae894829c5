/*
 * Actions outside the program the view models start: open a web address, open a flyer, a
 * document of the Files or Regulations folder or any path, read the licence text, end the program,
 * create the database file if it is missing and copy a file. Implemented by the program's
 * InteractionService.
 */
namespace EVNEVEL.Core.Interfaces
{
    public interface IInteractionService
    {
        void gotoWWW(string url);
        void openFile(string filename);
        string openEula();
        void openFileFromPath(string filename);
        void openFileFromFiles(string filename);
        void openFileFromRegulation(string filename);
        void closeApp();
        void checkDBDirectory();
        void copyFile(string oldFileName, string newFileName);
    }
}

/*
 * Carries the result of a file operation: a status code, the resulting file name, and error text
 * that starts empty.
 */
namespace PELLEBEX.Help
{
    public class FileOperationResult
    {
        public string fileName;
        public int status;
        public string errorMessage;

        public FileOperationResult(int st, string name)
        {
            status = st; 
            fileName = name;
            errorMessage = "";
        }
    }
}

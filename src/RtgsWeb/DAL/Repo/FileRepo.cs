/*
 * Declares a repository class whose parameterless constructor sets nothing.
 */
using Core.DAL.EFTModel;
using Core.Utilities;
using log4net;

namespace RtgsWeb.DAL.Repo
{
    public class FileRepo
    {
        public FileRepo()
        {
        }
    }
}

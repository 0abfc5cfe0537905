using System.Windows.Forms;

using log4net;
using log4net.Config;

using MyMusicQuiz.Protection;
using MyMusicQuiz.Structure;
using MyMusicQuiz.UI;

namespace MyMusicQuiz.Utils
{
    public class StructureUtils
    {
        /// <summary>
        /// Loads the native library and checks the module before any structure helper runs.
        /// </summary>
        static StructureUtils()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }
    }
}

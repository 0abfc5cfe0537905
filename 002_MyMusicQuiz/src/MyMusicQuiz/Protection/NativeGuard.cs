/*
 * Loads a native companion library and asks it to verify this assembly's module in memory. Each UI
 * and utility type in this document calls LoadNative and then VerifyLoadedModule from its static
 * constructor, so the checks run before those types are first used. Static flags make a successful
 * LoadNative run only once and make VerifyLoadedModule run only once whatever its outcome. If a
 * library cannot be found, the user sees a message box and the application is asked to exit.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MyMusicQuiz.Protection
{
    internal class NativeGuard
    {
        #region Suppressions

        /// <summary>
        /// Fallback verifier in the main native library, tried only when the primary library is not
        /// found.
        /// </summary>
        [DllImport("MyMusicQuizEng_nat.dll", EntryPoint = "fSdX8obXpK")]
        internal static extern bool VerifyModuleSecondary(string modulePath, int baseAddress);

        /// <summary>
        /// Primary verifier, looked up in a separate library; both verifiers are bound by export
        /// name and take the module path and base address.
        /// </summary>
        [DllImport("myMusicQuizEng_nat0.dll", EntryPoint = "rocXP06tk2")]
        internal static extern bool VerifyModulePrimary(string modulePath, int baseAddress);

        /// <summary>
        /// Receives this assembly's file path, called from LoadNative.
        /// </summary>
        [DllImport("MyMusicQuizEng_nat.dll", EntryPoint = "MHAXCFr46w")]
        internal static extern void InitializeNative(string modulePath);
                
        #endregion
        #region Checks

        private static bool nativeCheckDone = false;
        private static bool nativeCheckFailed = false;

        #endregion
        #region Normal Functions

        /// <summary>
        /// True once initialization has been started; it is cleared again if the native call
        /// throws, so a later call retries.
        /// </summary>
        private static bool nativeLoaded = false;
        /// <summary>
        /// Set at the start of VerifyLoadedModule, so the module check is attempted only once.
        /// </summary>
        private static bool modulesVerified = false;

        internal static void LoadNative()
        {
            if (nativeLoaded == false)
            {
                try
                {
                    // The flag is raised before the call, and the catch below lowers it again when
                    // the library cannot be loaded.
                    nativeLoaded = true;
                    InitializeNative(typeof(NativeGuard).Assembly.Location);
                }
                catch
                {
                    nativeLoaded = false;
                    // Application.Exit asks the message loops to close and then returns, so
                    // control goes back to the caller.
                    System.Windows.Forms.MessageBox.Show("Can't find native library!  Please install the  native library to your local directory or to your system(32) directory.", "'MyMusicQuizEng_nat.dll' not found!");
                    System.Windows.Forms.Application.Exit();
                }
            }
        }

        internal static void SetEnabled(bool enabled)
        {
            
        }

        /// <summary>
        /// Maps each character c to (char)(255 - (byte)c), using only its low byte; for example 'A'
        /// (65) becomes the character with code 190, and applying the method twice gives back any
        /// text whose codes are below 256.
        /// </summary>
        internal static string InvertChars(string text)
        {
            string result = "";
            for (int i = 0; i < text.Length; i++)
            {
                result += (char)(255 - (byte)text[i]);
            }
            return result;
        }

        /// <summary>
        /// Reads the decoded bytes as UTF-16 little-endian text; for example "QQA=" decodes to the
        /// bytes 0x41 0x00, which give "A".
        /// </summary>
        internal static string DecodeBase64Unicode(string encoded)
        {
            byte[] b = Convert.FromBase64String(encoded);
            return System.Text.Encoding.Unicode.GetString(b, 0, b.Length);
        }

        internal static int GetStatus()
        {
            return 0;
        }

        internal static object GetState()
        {
            return null;
        }

        internal static void Reset()
        {
            
        }

        /// <summary>
        /// Finds this assembly among the modules of the current process by comparing full paths,
        /// then hands the path and the module's base address to a native verifier.
        /// </summary>
        internal static void VerifyLoadedModule()
        {
            if (modulesVerified == false)
            {
                // The flag is set before any work, so even a check that throws or finds no match
                // is not repeated.
                modulesVerified = true;

                string location = typeof(NativeGuard).Assembly.Location.ToString();
                int baseAddress = 0;
                System.Diagnostics.Process process = System.Diagnostics.Process.GetCurrentProcess();
                // Only DllNotFoundException is caught for each module; any other exception leaves
                // the method.
                for (int i = 0; i < process.Modules.Count; i++)
                {
                    try
                    {
                        // The comparison is exact and case-sensitive, so a path that differs only
                        // in letter case does not match.
                        if (process.Modules[i].FileName.ToString() == location.ToString())
                        {
                            baseAddress = process.Modules[i].BaseAddress.ToInt32();
                            try
                            {        
                                // If the primary library is missing, the secondary one is tried;
                                // if both are missing, the user is told and the application is
                                // asked to exit.
                                bool verified = VerifyModulePrimary(location, baseAddress);                         
                            }
                            catch (DllNotFoundException)
                            {
                                try
                                {                                    
                                    bool verifiedFallback = VerifyModuleSecondary(location, baseAddress);
                                }
                                catch (DllNotFoundException)
                                {
                                    try
                                    {
                                        System.Windows.Forms.MessageBox.Show("Can't find native library!  Please install the  native library to your local directory or to your system(32) directory.", "'MyMusicQuizEng_nat.dll' not found!");
                                        System.Windows.Forms.Application.Exit();
                                        System.Windows.Forms.Application.DoEvents();
                                    }
                                    catch {}
                                }
                            }
                            // Stops at the first module that matches, so later entries are not
                            // examined.
                            break;
                        }
                    }
                    catch (DllNotFoundException)
                    {
                    }
                }
                return;
            }
        }

        #endregion
    }
}

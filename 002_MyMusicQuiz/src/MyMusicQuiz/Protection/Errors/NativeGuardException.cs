/*
 * An exception type whose static constructor loads the native library and verifies this module
 * through NativeGuard.
 */
using System;

using MyMusicQuiz.Protection;

namespace MyMusicQuiz.Protection.Errors
{
    internal class NativeGuardException : ApplicationException
    {
        static NativeGuardException()
        {
            NativeGuard.LoadNative();
            NativeGuard.VerifyLoadedModule();
        }
    }
}

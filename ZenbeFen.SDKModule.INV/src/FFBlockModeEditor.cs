/*
 * Exposes the inherited block-mode editor from this namespace and routes COM registration and
 * unregistration of its type through ComRegisterHelper.
 */
using System;
using System.Runtime.InteropServices;
using ZenbeFen.SDKModule.FFBlockModeEditor;

namespace ZenbeFen.SDKModule.INV
{
    public class FFBlockModeEditor : GenericFFBlockModeEditor
    {
        [ComRegisterFunction]
        private static void ComRegister(Type t)
        {
            ComRegisterHelper.Register(t);
        }

        [ComUnregisterFunction]
        private static void ComUnregister(Type t)
        {
            ComRegisterHelper.Unregister(t);
        }
    }
}

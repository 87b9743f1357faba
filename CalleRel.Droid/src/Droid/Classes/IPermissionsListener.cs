/*
 * Callback contract that reports whether the requested runtime permissions were granted.
 */
using System;

namespace CalleRel.Droid.Classes
{
    public interface IPermissionsListener
    {
        void OnRequestPermissionsResult(Boolean permissionsGranted);
    }
}

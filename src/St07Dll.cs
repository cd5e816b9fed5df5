/*
 * Declares two void callback signatures, one taking any object, one taking a string.
 */
using System;
using System.Windows.Forms;



namespace St07Ap
{
    internal delegate void SamDelegate(object obj);
    internal delegate void SamDelegateC(String s );
}

/*
 * Defines a delegate type for handlers taking one string.
 */
using System;
using System.Windows.Forms;

namespace UHFReaderModule
{
    /// <summary>
    /// Returns void, so handlers send nothing back.
    /// </summary>
    public delegate void ReciveDataCallback(String temp);
}

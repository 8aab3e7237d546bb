/*
 * Bit flags 1, 2, 4 and 8, so modes combine; for example, Equal | ByValue is 9.
 */
using System;
using System.Windows.Forms;

[Flags]
public enum OperationMode
{
    Equal = 0x01,
    AndEqual = 0x02,
    OrEqual = 0x04,
    ByValue = 0x08,
};

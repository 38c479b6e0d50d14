/*
 * Keeps four static string arrays and a CRC error flag, all guarded by one lock object.
 * InstantiateArrays must run first, because setArraySize and Clear read the arrays' lengths and
 * throw NullReferenceException while the arrays are null.
 */
using System;

namespace SMARTONEB
{
    public static class  sCOMSError
    {
        static public string[] sErrorCOMsArray;
        static public string[] sErrorArray;
        static public string[] copyErrorCOMsArray;
        static public string[] copyErrorArray;
        static public bool sCRCErrorFlag;
        static object locker = new object();

        public static void InstantiateArrays()
        {
            lock (locker)
            {
                copyErrorArray = new string[1];
                sErrorArray = new string[1];

                copyErrorCOMsArray = new string[1];
                sErrorCOMsArray = new string[1];

            }
        }

        /// <summary>
        /// Grows all four arrays to Count * 10, keeping existing entries, when copyErrorArray is no
        /// longer than that; it never shrinks them. For Count 3 right after InstantiateArrays, 1
        /// &lt;= 30, so each array becomes 30 long; a later Count of 2 leaves them at 30.
        /// </summary>
        public static void setArraySize(int Count)
        {
            lock (locker)
            {
                if (copyErrorArray.Length <= (Count * 10))
                {
                    Array.Resize(ref copyErrorArray, Count * 10);
                    Array.Resize(ref copyErrorCOMsArray, Count * 10);
                    Array.Resize(ref sErrorArray, Count * 10);
                    Array.Resize(ref sErrorCOMsArray, Count * 10);
                }
            }
        }


        /// <summary>
        /// Sets every entry to null and lowers sCRCErrorFlag, leaving the array lengths as they
        /// are.
        /// </summary>
        public static void Clear()
        {
            lock (locker)
            {
                Array.Clear(copyErrorArray, 0, copyErrorArray.Length);
                Array.Clear(copyErrorCOMsArray, 0, copyErrorCOMsArray.Length);
                Array.Clear(sErrorArray, 0, sErrorArray.Length);
                Array.Clear(sErrorCOMsArray, 0, sErrorCOMsArray.Length);
                sCRCErrorFlag = false;
            }
        }



    }
}

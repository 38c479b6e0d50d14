/*
 * Declares a four-value mode enumeration numbered 0 to 3 and a struct holding two string arrays.
 */
namespace SMARTONEB
{
    /// <summary>
    /// Enumerator Declarations
    /// </summary>
    public enum Mode_Of_Operation
    { 
        StandardW = 0,
        StandardWO = 1,
        Reduced = 2,
        Theft = 3
    };

    public struct COMSArray_LIStruct
    {
        public string[] lclCOMArray;
        public string[] lclESNArray;
    }
}

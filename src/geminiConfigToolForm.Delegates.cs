/*
 * Declares private delegate types on the form for methods taking a bool, one or two ints, a
 * ListViewItem, or a text and title, plus two static indent widths.
 */
namespace SMARTONEB
{
    using System.Windows.Forms;


    public partial class geminiConfigToolForm : System.Windows.Forms.Form
    {
        private delegate void SetDeviceCallback(bool newBool);
        private delegate void SetIntCallback( int myInt );
        private delegate void SetIntCallback2( int myInt, int myDivisor );

        static int headingIndent = 14, stepIndent = 18;
        
        private delegate void SetListViewCallback(ListViewItem lvi);

        private delegate void displayMessageCallback(string text, string title);

       
    }
}

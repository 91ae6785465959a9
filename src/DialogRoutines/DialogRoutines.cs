/*
 * Wraps MessageBox.Show in static helpers that take the title before the message, the reverse of
 * the order MessageBox.Show expects. The three plain helpers show an OK-only box and differ only
 * in icon. ShowQuestion turns its own two enums into WinForms button and default-button settings
 * and reduces the user's choice to a bool.
 */
using System.Windows.Forms;

namespace Zenlaza.DialogRoutines
{
    public class DialogRoutines
    {
        public static void ShowInformation(string strTitle, string strMessage)
        {
            MessageBox.Show(strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        public static void ShowWarning(string strTitle, string strMessage)
        {
            MessageBox.Show(strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        public static void ShowError(string strTitle, string strMessage)
        {
            MessageBox.Show(strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        public static bool ShowQuestion(string strTitle, string strMessage, QuestionType qtpType, DefaultButton dfbButton)
        {
            // These start as OK and Button1, so a value that matches neither check below keeps a
            // showable one-button box.
            MessageBoxButtons btsType = MessageBoxButtons.OK;
            MessageBoxDefaultButton mbdButton = MessageBoxDefaultButton.Button1;

            if (qtpType == QuestionType.qtOKCancel) btsType = MessageBoxButtons.OKCancel;
            if (qtpType == QuestionType.qtYesNo) btsType = MessageBoxButtons.YesNo;

            if (dfbButton == DefaultButton.dbFirst) mbdButton = MessageBoxDefaultButton.Button1;
            if (dfbButton == DefaultButton.dbSecond) mbdButton = MessageBoxDefaultButton.Button2;

            DialogResult dlrUser;
            dlrUser = MessageBox.Show(strMessage, strTitle, btsType, MessageBoxIcon.Question, mbdButton);

            // True comes only from OK in an OK/Cancel box or Yes in a Yes/No box, and any other
            // result gives false. For example, qtYesNo with dbSecond preselects No, so pressing
            // Enter returns false.
            switch (qtpType)
            {
                case QuestionType.qtOKCancel:
                    if (dlrUser == DialogResult.OK) return true;
                    else return false;
                case QuestionType.qtYesNo:
                    if (dlrUser == DialogResult.Yes) return true;
                    else return false;
            }
            // Reached only when qtpType matches neither case, where the box showed just OK and the
            // answer is discarded.
            return false;
        }

        public enum DefaultButton
        {
            dbFirst,
            dbSecond
        }
        public enum QuestionType
        {
            qtOKCancel,
            qtYesNo
        }
    }
}

using System.Windows.Forms;

namespace Zenlaza.DialogRoutines
{
    public class DialogRoutines
    {
        public static void ShowInformation(string strTitle, string strMessage)
        {
            MessageBoxButtons buttonsOK = MessageBoxButtons.OK;
            MessageBoxIcon iconInformation = MessageBoxIcon.Information;

            MessageBox.Show(strMessage, strTitle, buttonsOK, iconInformation, MessageBoxDefaultButton.Button1);
        }

        public static void ShowWarning(string strTitle, string strMessage)
        {
            MessageBoxButtons buttonsOK = MessageBoxButtons.OK;
            MessageBoxIcon iconWarning = MessageBoxIcon.Warning;

            MessageBox.Show(strMessage, strTitle, buttonsOK, iconWarning, MessageBoxDefaultButton.Button1);
        }

        public static void ShowError(string strTitle, string strMessage)
        {
            MessageBoxButtons buttonsOK = MessageBoxButtons.OK;
            MessageBoxIcon iconError = MessageBoxIcon.Error;

            MessageBox.Show(strMessage, strTitle, buttonsOK, iconError, MessageBoxDefaultButton.Button1);
        }

        public static bool ShowQuestion(string strTitle, string strMessage, QuestionType qtpType, DefaultButton dfbButton)
        {
            MessageBoxButtons btsType = MessageBoxButtons.OK;
            MessageBoxDefaultButton mbdButton = MessageBoxDefaultButton.Button1;

            if (qtpType == QuestionType.qtOKCancel) btsType = MessageBoxButtons.OKCancel;
            if (qtpType == QuestionType.qtYesNo) btsType = MessageBoxButtons.YesNo;

            if (dfbButton == DefaultButton.dbFirst) mbdButton = MessageBoxDefaultButton.Button1;
            if (dfbButton == DefaultButton.dbSecond) mbdButton = MessageBoxDefaultButton.Button2;

            DialogResult dlrUser;
            MessageBoxIcon iconQuestion = MessageBoxIcon.Question;
            dlrUser = MessageBox.Show(strMessage, strTitle, btsType, iconQuestion, mbdButton);

            switch (qtpType)
            {
                case QuestionType.qtOKCancel:
                    if (dlrUser == DialogResult.OK) return true;
                    else return false;
                case QuestionType.qtYesNo:
                    if (dlrUser == DialogResult.Yes) return true;
                    else return false;
            }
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

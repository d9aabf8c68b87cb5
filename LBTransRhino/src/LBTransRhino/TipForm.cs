using System;
using System.Drawing;
using System.Windows.Forms;

namespace LBTransRhino
{
    /// <summary>
    /// Tells the user that the plug-in needs Rhino run as administrator and asks whether to restart
    /// it so now: Yes gives DialogResult.Yes, No gives DialogResult.No.
    /// </summary>
    public class TipForm : Form
    {
        public TipForm()
        {
            Text = "鲁班万通 - Rhino";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 120);

            Label tip = new Label();
            tip.Text = "鲁班万通插件需要以管理员身份运行Rhino，是否以管理员身份重新启动Rhino？";
            tip.SetBounds(16, 16, 328, 48);

            Button yes = new Button();
            yes.Text = "是";
            yes.DialogResult = DialogResult.Yes;
            yes.SetBounds(176, 80, 80, 28);

            Button no = new Button();
            no.Text = "否";
            no.DialogResult = DialogResult.No;
            no.SetBounds(264, 80, 80, 28);

            Controls.Add(tip);
            Controls.Add(yes);
            Controls.Add(no);
            AcceptButton = yes;
            CancelButton = no;
        }
    }
}

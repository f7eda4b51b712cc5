/*
 * Builds a small fixed-layout dialog that shows MyModule.machineCode read-only and accepts a typed
 * code on the button or on Enter, through AcceptButton. The code is stored through reg.Reg_Write
 * only when it equals what reg.getRNum returns for the same machine code; after that the dialog
 * closes, and otherwise it stays open behind a message.
 */
using System;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// 注册窗口: shows the machine code and stores a registration code only when it is the one
    /// SoftReg computes for this machine.
    /// </summary>
    public class Form4 : Form
    {
        public TextBox txt_jiqima = new TextBox { ReadOnly = true, Left = 80, Top = 20, Width = 260 };
        public TextBox txt_zhucema = new TextBox { Left = 80, Top = 55, Width = 260 };
        public Button btn_reg = new Button { Text = "注册", Left = 265, Top = 90 };
        SoftReg reg = new SoftReg();

        public Form4()
        {
            Text = "软件注册";
            ClientSize = new System.Drawing.Size(360, 130);
            StartPosition = FormStartPosition.CenterScreen;
            // The machine code is copied once, when the form is built, so MyModule.machineCode
            // must already be set by then.
            txt_jiqima.Text = MyModule.machineCode;
            Controls.Add(new Label { Text = "机器码:", Left = 10, Top = 23, Width = 65 });
            Controls.Add(new Label { Text = "注册码:", Left = 10, Top = 58, Width = 65 });
            Controls.AddRange(new Control[] { txt_jiqima, txt_zhucema, btn_reg });
            AcceptButton = btn_reg;
            btn_reg.Click += new EventHandler(btn_reg_Click);
        }

        private void btn_reg_Click(object sender, EventArgs e)
        {
            // Trim removes spaces around a pasted code; the comparison below is exact and
            // case-sensitive.
            string code = txt_zhucema.Text.Trim();
            if (string.IsNullOrEmpty(code))
            {
                MessageBox.Show("请输入注册码！", "提示！");
                return;
            }
            // An empty code is caught above, before getRNum is called.
            if (code != reg.getRNum(MyModule.machineCode))
            {
                MessageBox.Show("注册码错误！", "提示！");
                return;
            }
            reg.Reg_Write(code);
            MessageBox.Show("注册成功！", "提示！");
            Close();
        }
    }
}

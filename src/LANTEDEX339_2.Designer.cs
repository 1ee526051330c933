namespace Sunny.UI.Demo {
    public partial class LANTEDEX339_2 : UIPage {

        private void uiSymbolButton24_Click(object sender, System.EventArgs e)
        {
            ClassA.HJ212.SetPackages(uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1), "1000", uiTextBox7.Text, uiTextBox8.Text, "5", "OverTime=" + uiIntegerUpDown4.Value.ToString() + ";ReCount=" + uiIntegerUpDown6.Value.ToString(), null);
        }

        private void uiSymbolButton26_Click(object sender, System.EventArgs e)
        {
            ClassA.HJ212.SetPackages(uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1), "1072", uiTextBox7.Text, uiTextBox8.Text, "5", "NewPW=" + uiTextBox4.Text, null);
        }

        private void uiSymbolButton33_Click(object sender, System.EventArgs e)
        {
            uiDatetimePicker2.Value = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
        }

        private void uiSymbolButton32_Click(object sender, System.EventArgs e)
        {
            ClassA.HJ212.SetPackages(uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1), "1011", uiTextBox7.Text, uiTextBox8.Text, "5", "", null);
        }

        private void uiSymbolButton30_Click(object sender, System.EventArgs e)
        {
            ClassA.HJ212.SetPackages(uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1), "1012", uiTextBox7.Text, uiTextBox8.Text, "5", "SystemTime=" + uiDatetimePicker2.Value.ToString("yyyyMMddHHmmss"), null);
        }

        private void uiSymbolButton36_Click(object sender, System.EventArgs e)
        {
            ClassA.HJ212.SetPackages(uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1), "1061", uiTextBox7.Text, uiTextBox8.Text, "5", "", null);
        }

        private void uiSymbolButton34_Click(object sender, System.EventArgs e)
        {
            ClassA.HJ212.SetPackages(uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1), "1062", uiTextBox7.Text, uiTextBox8.Text, "5", "RtdInterval=" + uiIntegerUpDown8.Value.ToString(), null);
        }

        private void uiSymbolButton37_Click(object sender, System.EventArgs e)
        {
            ClassA.HJ212.SetPackages(uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1), "1063", uiTextBox7.Text, uiTextBox8.Text, "5", "", null);
        }

        private void uiSymbolButton38_Click(object sender, System.EventArgs e)
        {
            ClassA.HJ212.SetPackages(uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1), "1064", uiTextBox7.Text, uiTextBox8.Text, "5", "MinInterval=" + uiIntegerUpDown7.Value.ToString(), null);
        }

        private void uiSymbolButton40_Click(object sender, System.EventArgs e)
        {
            ClassA.HJ212.SetPackages(uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1), "1065", uiTextBox7.Text, uiTextBox8.Text, "5", "", null);
        }

        private void uiSymbolButton41_Click(object sender, System.EventArgs e)
        {
            string text = uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1);
            string text2 = "1066";
            string pw = uiTextBox7.Text;
            string mn = uiTextBox8.Text;
            string flag = "5";
            string cp = "";
            int num = 0;
            num++;
            cp = cp + "IP" + num.ToString() + "=" + uiTextBox5.Text + ";Port1=" + uiTextBox9.Text;
            num++;
            cp = cp + ";IP" + num.ToString() + "=" + uiTextBox11.Text + ";Port2=" + uiTextBox10.Text;
            num++;
            cp = cp + ";IP" + num.ToString() + "=" + uiTextBox13.Text + ";Port3=" + uiTextBox12.Text;
            num++;
            cp = cp + ";IP" + num.ToString() + "=" + uiTextBox15.Text + ";Port4=" + uiTextBox14.Text;
            num++;
            cp = cp + ";IP" + num.ToString() + "=" + uiTextBox17.Text + ";Port5=" + uiTextBox16.Text;
            if (ShowAskDialog("确定修改服务器", true))
            {
                ShowSuccessTip("确认", 1000, true);
            }
            else
            {
                return;
            }
            ClassA.HJ212.SetPackages(text, text2, pw, mn, flag, cp, null);
        }

        private void uiSymbolButton43_Click(object sender, System.EventArgs e)
        {
            uiTextBox18.Text = "";
            ClassA.HJ212.SetPackages(uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1), "1073", uiTextBox7.Text, uiTextBox8.Text, "5", "", null);
        }

        private void uiSymbolButton45_Click(object sender, System.EventArgs e)
        {
            uiTextBox19.Text = "";
            ClassA.HJ212.SetPackages(uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1), "1074", uiTextBox7.Text, uiTextBox8.Text, "5", "", null);
        }

        private void uiSymbolButton47_Click(object sender, System.EventArgs e)
        {
            ClassA.HJ212.SetPackages(uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1), "2011", uiTextBox7.Text, uiTextBox8.Text, "5", "", null);
        }

        private void uiSymbolButton48_Click(object sender, System.EventArgs e)
        {
            ClassA.HJ212.SetPackages(uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1), "2012", uiTextBox7.Text, uiTextBox8.Text, "5", "", null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

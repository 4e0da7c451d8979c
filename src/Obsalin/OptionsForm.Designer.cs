using Sunny.UI;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmGratkaPlSetting
    {
        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(460, 360);
            Name = "FrmGratkaPlSetting";
            StartPosition = FormStartPosition.CenterParent;
            Tab1 = this.Place(new UITabControl { Dock = DockStyle.Fill }, "Tab1", "", 0, 0, 460);
            TabOptions = Tab1.Place(new TabPage(), "TabOptions", "Options", 0, 0, 450);
            TabFilters = Tab1.Place(new TabPage(), "TabFilters", "Filters", 0, 0, 450);

            LblLogin = TabOptions.Place(new UILabel(), "LblLogin", "", 10, 10, 300);
            LblUsername = TabOptions.Place(new UILabel(), "LblUsername", "", 20, 40, 110);
            Username = TabOptions.Place(new UITextBox(), "Username", "", 130, 36, 200);
            LblPassword = TabOptions.Place(new UILabel(), "LblPassword", "", 20, 70, 110);
            Password = TabOptions.Place(new UITextBox { UseSystemPasswordChar = true }, "Password", "", 130, 66, 200);
            LblOptions = TabOptions.Place(new UILabel(), "LblOptions", "", 10, 100, 300);
            IsSaveOnlyHasPhone = TabOptions.Place(new UICheckBox(), "IsSaveOnlyHasPhone", "", 20, 122, 300);
            LblInterval = TabOptions.Place(new UILabel(), "LblInterval", "", 10, 155, 300);
            LblIntervalList = TabOptions.Place(new UILabel(), "LblIntervalList", "", 20, 185, 110);
            IntervalListMin = TabOptions.Place(new UITextBox(), "IntervalListMin", "", 130, 181, 50);
            uiLabel11 = TabOptions.Place(new UILabel(), "uiLabel11", "-", 185, 185, 15);
            IntervalListMax = TabOptions.Place(new UITextBox(), "IntervalListMax", "", 205, 181, 50);
            LblSecond1 = TabOptions.Place(new UILabel(), "LblSecond1", "", 260, 185, 100);
            LblIntervalNextPage = TabOptions.Place(new UILabel(), "LblIntervalNextPage", "", 20, 215, 110);
            IntervalNextPageMin = TabOptions.Place(new UITextBox(), "IntervalNextPageMin", "", 130, 211, 50);
            uiLabel7 = TabOptions.Place(new UILabel(), "uiLabel7", "-", 185, 215, 15);
            IntervalNextPageMax = TabOptions.Place(new UITextBox(), "IntervalNextPageMax", "", 205, 211, 50);
            LblSecond2 = TabOptions.Place(new UILabel(), "LblSecond2", "", 260, 215, 100);
            LblIntervalDetail = TabOptions.Place(new UILabel(), "LblIntervalDetail", "", 20, 245, 110);
            IntervalDetailMin = TabOptions.Place(new UITextBox(), "IntervalDetailMin", "", 130, 241, 50);
            uiLabel1 = TabOptions.Place(new UILabel(), "uiLabel1", "-", 185, 245, 15);
            IntervalDetailMax = TabOptions.Place(new UITextBox(), "IntervalDetailMax", "", 205, 241, 50);
            LblSecond3 = TabOptions.Place(new UILabel(), "LblSecond3", "", 260, 245, 100);
            BtnReset = TabOptions.Place(new UISymbolButton(), "BtnReset", "", 130, 280, 150);

            LblPhoneFormat = TabFilters.Place(new UILabel(), "LblPhoneFormat", "Phone format", 10, 14, 120);
            PhoneFormat = TabFilters.Place(new UIComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "PhoneFormat", "", 130, 10, 200);
            LblFilterPhoneInitial = TabFilters.Place(new UILabel(), "LblFilterPhoneInitial", "Phone initial", 10, 44, 120);
            FilterPhoneInitial = TabFilters.Place(new UITextBox(), "FilterPhoneInitial", "", 130, 40, 200);
            FilterPhoneInitialInfo = TabFilters.Place(new UILabel(), "FilterPhoneInitialInfo", "", 130, 66, 300);
            LblFilterUrls = TabFilters.Place(new UILabel(), "LblFilterUrls", "", 10, 95, 300);
            FilterUrls = TabFilters.Place(new UITextBox { Multiline = true, Height = 180 }, "FilterUrls", "", 10, 118, 420);

            Load += FrmGratkaPlSetting_Load;
            FormClosed += FrmGratkaPlSetting_FormClosed;
            BtnReset.Click += BtnReset_Click;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            ResumeLayout(false);
        }
    }
}

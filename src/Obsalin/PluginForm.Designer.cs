using Microsoft.Web.WebView2.WinForms;
using Sunny.UI;
using System.ComponentModel;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmGratkaPl
    {
        private IContainer components;
        private UILabel LblCategory;
        private UITextBox Category;
        private UILabel LblLimitResults;
        private NumericUpDown LimitResults;
        private UISymbolButton BtnProses;
        private UISymbolButton BtnContinue;
        private UISymbolButton BtnOtherOptions;
        private UIComboBox SaveToList;
        private UISymbolButton BtnAddList;
        private UISymbolButton BtnRefreshList;
        private UISymbolButton BtnActions;
        private UISymbolButton BtnExportToExcel;
        private ProgressBar Progres;
        private LeadGrid Result;
        private WebView2 Browser;
        private UILabel Waiting;
        private Timer TimerWaiting;
        private Timer timerSaveSetting;
        private Timer timerSaveToDb;

        private void InitializeComponent()
        {
            components = new Container();
            SuspendLayout();
            ClientSize = new System.Drawing.Size(820, 480);
            Name = "FrmGratkaPl";
            LblCategory = this.Place(new UILabel(), "LblCategory", "Category", 10, 12, 70);
            Category = this.Place(new UITextBox(), "Category", "", 80, 8, 150);
            LblLimitResults = this.Place(new UILabel(), "LblLimitResults", "Limit", 240, 12, 45);
            LimitResults = this.Place(new NumericUpDown { Minimum = 1, Maximum = 100000, Value = 10 }, "LimitResults", "", 285, 8, 70);
            BtnProses = this.Place(new UISymbolButton(), "BtnProses", "Start", 365, 6, 90);
            BtnContinue = this.Place(new UISymbolButton { Visible = false }, "BtnContinue", "Continue", 465, 6, 90);
            BtnOtherOptions = this.Place(new UISymbolButton(), "BtnOtherOptions", "Other options", 565, 6, 120);
            SaveToList = this.Place(new UIComboBox(), "SaveToList", "", 10, 40, 150);
            BtnAddList = this.Place(new UISymbolButton(), "BtnAddList", "Add list", 170, 38, 90);
            BtnRefreshList = this.Place(new UISymbolButton(), "BtnRefreshList", "Refresh", 270, 38, 90);
            BtnActions = this.Place(new UISymbolButton(), "BtnActions", "Actions", 370, 38, 90);
            BtnExportToExcel = this.Place(new UISymbolButton { Visible = false }, "BtnExportToExcel", "Export", 470, 38, 90);
            Progres = this.Place(new ProgressBar { Visible = false }, "Progres", "", 570, 40, 240);
            Waiting = this.Place(new UILabel { Visible = false }, "Waiting", "Please wait...", 10, 72, 200);
            Result = this.Place(new LeadGrid { ReadOnly = true, Height = 400, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right }, "Result", "", 10, 72, 560);
            Browser = this.Place(new WebView2 { Visible = false, Height = 400, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right }, "Browser", "", 580, 72, 230);
            TimerWaiting = new Timer(components) { Interval = 30000 };
            timerSaveSetting = new Timer(components) { Interval = 5000 };
            timerSaveToDb = new Timer(components);
            BtnProses.Click += BtnProses_Click;
            BtnContinue.Click += BtnContinue_Click;
            BtnOtherOptions.Click += BtnOtherOptions_Click;
            TimerWaiting.Tick += TimerWaiting_Tick;
            timerSaveSetting.Tick += timerSaveSetting_Tick;
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}

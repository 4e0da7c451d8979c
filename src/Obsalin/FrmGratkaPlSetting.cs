/*
 * Provides a settings dialog that edits the shared configuration in Session.Cfg: the login, the
 * list, next-page and detail interval ranges, the blocked URL filter, the phone-only option and
 * the phone prefix filter. On Load, SetCfg fills the controls from Session.Cfg, and then SdhInit
 * is set so the change handlers may rebuild the phone prefix preview. The phone format, phone-only
 * and prefix handlers write to Session.Cfg as soon as they run. The remaining text fields are
 * copied back only when the form closes.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using Mapster;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.DevToolsProtocolExtension;

namespace Obsalin
{
    public partial class FrmGratkaPlSetting : UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls, so the TextChanged and
        /// SelectedIndexChanged events raised by SetCfg do not rebuild the preview before both
        /// phone controls hold their values.
        /// </summary>
        private bool SdhInit = false;
        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmGratkaPlSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // Tab pages are given the form's BackColor so they blend with the dialog.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            // The form is added to App.TranslateForms, and the current UI texts are applied right
            // away.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            // Session.Cfg.PhoneFormat is updated even during the initial SetCfg, and only the
            // preview refresh is gated by SdhInit.
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmGratkaPlSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            // The preview is built once here, after both the format and the prefix controls are
            // set.
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are reset to a fresh AppSettings, and Session.Cfg's interval,
            // username and URL fields change only when the form closes. The phone-format and
            // prefix handlers still write to Session.Cfg when SetCfg changes those controls.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }
        private void FrmGratkaPlSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // These fields are copied back only on close, so Session.Cfg holds the old values for
            // them while the dialog is open.
            var cfg = Session.Cfg;
            cfg.Username = Username.Text;
            cfg.IntervalListMin = ToInt(IntervalListMin, cfg.IntervalListMin);
            cfg.IntervalListMax = ToInt(IntervalListMax, cfg.IntervalListMax);
            cfg.IntervalNextPageMin = ToInt(IntervalNextPageMin, cfg.IntervalNextPageMin);
            cfg.IntervalNextPageMax = ToInt(IntervalNextPageMax, cfg.IntervalNextPageMax);
            cfg.IntervalDetailMin = ToInt(IntervalDetailMin, cfg.IntervalDetailMin);
            cfg.IntervalDetailMax = ToInt(IntervalDetailMax, cfg.IntervalDetailMax);
            cfg.FilterUrls = FilterUrls.Text;
        }

        /// <summary>
        /// Parses the box text, or keeps the previous value when parsing fails. For example, "12"
        /// gives 12, while "abc" or an empty box with old = 5 gives 5.
        /// </summary>
        private static int ToInt(UITextBox box, int old)
        {
            return int.TryParse(box.Text, out var value) ? value : old;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }
        #region Funcs
        /// <summary>
        /// Loads the controls from cfg without touching Session.Cfg directly. Setting Text and
        /// SelectedIndex here fires the change handlers, which store the phone format and prefix
        /// into Session.Cfg.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // The password box is cleared first, so an empty stored password leaves it blank and
            // does not keep a previous value.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (string.IsNullOrEmpty(cfg.Password) == false)
                Password.Text = cfg.Password.DecryptRSA(@"RSA_KEY_PLACEHOLDER");
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }
        /// <summary>
        /// Reads every caption from the current UiTexts, so calling it again refreshes the form
        /// after the texts change.
        /// </summary>
        public void TranslateForm()
        {
            UiTexts curent = BaseConfig<UiTexts>.Current;
            Text = curent.Options;
            TabOptions.Text = curent.Options;
            TabFilters.Text = curent.Filters;
            LblLogin.Text = curent.Login;
            LblUsername.Text = curent.Username;
            LblPassword.Text = curent.Password;
            LblOptions.Text = curent.Options;
            IsSaveOnlyHasPhone.Text = curent.IsSaveOnlyHasPhone;
            LblInterval.Text = curent.Interval;
            LblIntervalList.Text = curent.GetList;
            LblIntervalNextPage.Text = curent.NextPage;
            LblIntervalDetail.Text = curent.GetDetail;
            LblSecond1.Text = curent.Seconds;
            LblSecond2.Text = curent.Seconds;
            LblSecond3.Text = curent.Seconds;
            LblFilterUrls.Text = curent.FilterBlockedUrls;
            BtnReset.Text = curent.ResetDefault;
        }
        /// <summary>
        /// Saves the prefix text to Session.Cfg and builds the preview label. Each piece of the
        /// prefix filter gets the part taken from the phone format placed in front of it, and the
        /// pieces are joined with "▪". If either control is empty, the preview shows only the
        /// localized PhoneInitial hint.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string initialInfo = "";
            string preInitial = "";
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    preInitial = PhoneFormat.Text.GetBetween("", "");
                    if (string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                    {
                        var splitSep = FilterPhoneInitial.Text.Split("", StringSplitOptions.None);
                        var tempFil = new List<string>();
                        foreach (var fil in splitSep)
                            tempFil.Add(preInitial + fil + "");
                        initialInfo = string.Join("▪", tempFil);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("SetFilterPhoneInitial Error:" + ex.Message, "GratkaPlForm");
            }
            FilterPhoneInitialInfo.Text = initialInfo + "" + BaseConfig<UiTexts>.Current.PhoneInitial;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only during an explicit dispose, and the base class
            // then disposes the form's controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

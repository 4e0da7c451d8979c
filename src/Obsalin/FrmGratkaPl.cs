/*
 * Runs a collection pass over a listing site and keeps its state per account. The form loads or
 * creates a session, starts the embedded WebView2 browser with URL filters, and then loops through
 * listing pages and each listed user's JSON details using one shared HttpClient. Matching users
 * become leads in the result grid, failures go to the session log, and random delays separate the
 * requests. The session holds all run state, including category, limit, page, pending targets,
 * results and logs. It is written to a JSON file by a timer and when a run ends, so a halted run
 * can be continued from the same page and target.
 */
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;


// ReSharper disable InconsistentNaming
// ReSharper disable AsyncConverter.AsyncMethodNamingHighlighting


namespace Obsalin
{
    public partial class FrmGratkaPl : FrmWithCallBack
    {
        /// <summary>
        /// Static, so every request from every instance of this form uses the same client.
        /// </summary>
        private static readonly HttpClient Http = new HttpClient();
        private static readonly Random Rnd = new Random();
        /// <summary>
        /// The file name joins the account code and id, so each account keeps its own saved
        /// session.
        /// </summary>
        private readonly string SessionFile;
        public AppSession Session;

        public FrmGratkaPl(Account account, dynamic frmMenu)
        {
            InitializeComponent();
            // This default session is used until Start finds a saved file for the account.
            Session = new AppSession(account.Code, account.Id, new AppSettings());
            SessionFile = Path.Combine(Application.StartupPath, account.Code + account.Id + ".json");
        }

        public async Task Start()
        {
            if (File.Exists(SessionFile))
            {
                // The loaded object replaces the whole session, including its settings, pending
                // targets and results.
                Session = JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile));
                // Continue is shown only when the file was saved mid-run. The flag is then cleared
                // so the next Start click begins a run instead of acting as Stop.
                BtnContinue.Visible = Session.IsProcessing;
                Session.IsProcessing = false;
                Category.Text = Session.Category;
                LimitResults.Value = Session.TargetLimit;
            }
            // The grid is bound to the session's own result list, so leads added in GetDetail are
            // also saved with the session.
            Result.Datas = Session.Results;
            Waiting.Visible = true;
            // The timer's tick also hides the indicator, so it disappears even if browser start is
            // slow.
            TimerWaiting.Start();
            try
            {
                // A failure here is only logged, and the waiting indicator is still hidden
                // afterwards.
                await Browser.EnsureCoreWebView2Async();
                Browser.Visible = true;
                ApplyFilterUrls();
            }
            catch (Exception ex)
            {
                App.Debug("Browser Error:" + ex.Message, "GratkaPlForm");
            }
            HideWaitingIndicator();
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
        }

        private void BtnProses_Click(object sender, EventArgs e)
        {
            // During a run this button acts as Stop. Clearing the flag makes the GetDetail loop
            // exit at its next check, after the current request and wait finish, and the loop then
            // restores the idle UI.
            if (Session.IsProcessing)
            {
                Session.IsProcessing = false;
                return;
            }
            Session.Category = Category.Text;
            Session.TargetLimit = (int)LimitResults.Value;
            // A new run starts at page 1 with no targets, results or logs, and the grid is rebound
            // to the new result list.
            Session.Page = 1;
            Session.Targets = new List<LeadTarget>();
            Session.SetData(new List<Lead>(), new List<Log>());
            Result.Datas = Session.Results;
            RestoreSessionState();
        }

        private void BtnContinue_Click(object sender, EventArgs e)
        {
            // Resumes with the saved Page, Targets and Results left as they are.
            RestoreSessionState();
        }

        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmGratkaPlSetting(Session))
                frm.ShowDialog(this);
        }

        private void TimerWaiting_Tick(object sender, EventArgs e)
        {
            HideWaitingIndicator();
        }

        private void timerSaveSetting_Tick(object sender, EventArgs e)
        {
            SaveSession(true);
        }

        /// <summary>
        /// Reads listing pages and users' data until the limit, the listing's end or a stop.
        /// </summary>
        private async Task GetDetail()
        {
            // List URLs are SiteUrl plus category, a slash and the page number. Detail URLs are
            // SiteUrl plus the target's Url.
            var site = ConfigurationManager.AppSettings["SiteUrl"];
            var cfg = Session.Cfg;
            Progres.Maximum = Session.TargetLimit;
            // The bar starts at the current result count, so a continued run picks up where it
            // stopped.
            Progres.Value = Result.Datas.Count;
            while (Session.IsProcessing && Result.Datas.Count < Session.TargetLimit)
            {
                if (Session.Targets.Count == 0)
                {
                    // No page delay is used before the first page.
                    if (Session.Page > 1) await Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax);
                    try
                    {
                        Session.Targets = JsonConvert.DeserializeObject<List<LeadTarget>>(
                            await Http.GetStringAsync(site + Session.Category + "/" + Session.Page));
                    }
                    catch (Exception ex)
                    {
                        App.Debug("GetList Error:" + ex.Message, "GratkaPlForm");
                        // A list error ends the run. Page is not advanced, so Continue retries the
                        // same page.
                        break;
                    }
                    Session.Page++;
                    await Wait(cfg.IntervalListMin, cfg.IntervalListMax);
                    continue;
                }

                var target = Session.Targets[0];
                try
                {
                    var user = JsonConvert.DeserializeObject<GratkaPlUser>(await Http.GetStringAsync(site + target.Url)).data;
                    // With IsSaveOnlyHasPhone set, users without a phone are skipped silently and
                    // not logged.
                    if (!cfg.IsSaveOnlyHasPhone || !string.IsNullOrEmpty(user.phone))
                    {
                        var address = user.showroom_address;
                        // Non-empty address parts are joined with commas. For example, "Main 1",
                        // an empty locality and "Town" give "Main 1, Town", and a null address
                        // gives "".
                        Result.Datas.Add(new Lead
                        {
                            Name = user.name,
                            Phone = user.phone,
                            Address = address == null ? "" : string.Join(", ",
                                new[] { address.addressLine1, address.locality, address.city }.Where(a => !string.IsNullOrEmpty(a))),
                            Url = target.Url
                        });
                        Result.Reload();
                        IncrementProgress();
                    }
                }
                catch (Exception ex)
                {
                    var message = target.Url + " " + ex.Message;
                    App.Debug("GetDetail Error:" + message, "GratkaPlForm");
                    // The failed URL and message are kept in the session log, and the target is
                    // still removed below.
                    Session.Logs.Add(new Log { Time = DateTime.Now, Message = message });
                }
                // The target is removed whether or not it succeeded, so a continued run never
                // retries it.
                Session.Targets.RemoveAt(0);
                await Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax);
            }
            SetIdleUiState();
        }

        private static Task Wait(int min, int max)
        {
            // The delay is in whole seconds with both bounds included, so 2 and 5 give 2 to 5 s.
            // If max is below min, such as 5 and 3, Next(5, 6) always gives 5 s.
            return Task.Delay(Rnd.Next(min, Math.Max(min, max) + 1) * 1000);
        }

        private void SaveSession(bool isAuto)
        {
            try
            {
                // The file is overwritten with the whole session. Errors are only logged, so a
                // failed timed save does not stop the run.
                File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session));
            }
            catch (Exception ex)
            {
                App.Debug((isAuto ? "Auto " : "") + "SaveSession Error:" + ex.Message, "GratkaPlForm");
            }
        }

        private void RestoreSessionState()
        {
            BtnContinue.Visible = false;

            // A run starts only when LastProcess is empty. Otherwise only the Continue button is
            // hidden.
            if (Session.LastProcess == "")
            {
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;
                Session.IsProcessing = true;
                Session.IsStopScroll = true;
                BtnProses.Text = BaseConfig<UiTexts>.Current.Stop;
                BtnProses.Enabled = true;
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;
                // Not awaited, so the click handler returns at once while the loop continues on
                // the UI context. The loop restores the idle state itself when it ends.
                GetDetail();
            }

        }

        private void HideWaitingIndicator()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        private void ApplyFilterUrls()
        {
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                // The separator comes from Module1.SERT, and empty entries are kept.
                var urls = Session.Cfg.FilterUrls.Split(Module1.SERT("\uEF7B", 1248587527), StringSplitOptions.None);
                Browser.InitFilterUrl(urls, CoreWebView2WebResourceContext.All);
            }
        }


        private void SetIdleUiState()
        {
            
            Session.IsStopScroll = true;
            Session.IsProcessing = false;

            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;
            BtnProses.Text = BaseConfig<UiTexts>.Current.Start;


            BtnProses.Enabled = true;
            Progres.Visible = false;
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;

            // The UTC end time is stamped before the final save.
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(false);
        }

        private void IncrementProgress()
        {
            // The bar moves one step per saved lead; skipped and failed users do not move it.
            Progres.Value = Progres.Value + 1;
        }
    }
}

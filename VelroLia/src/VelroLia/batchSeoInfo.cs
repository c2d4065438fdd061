/*
 * Builds one Box_SeoInfo panel per row of OT_domain and, on each refresh, fills the panels one
 * site at a time. Load reads the pause lengths and per-metric switches from OT_system, then lays
 * out the panels in DM_rank order. A refresh starts seven worker threads for the current site.
 * Each worker runs one group of fetches on that site's panel, clears its own run flag and calls
 * CheckThreadState. The last worker to finish starts the next site, so the whole pass chains from
 * worker to worker. FormClosing reads the same flags to decide whether to ask before stopping a
 * pass.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;

namespace VelroLia {
    /// <summary>
    /// 批量综合查询信息界面展示类
    /// </summary>
    public partial class batchSeoInfo : Form {
        /// <summary>
        /// 站点数
        /// </summary>
        private int siteNum = 0;
        /// <summary>
        /// Id of the site being fetched. All seven workers read it to find the panel named
        /// "SeoInfoBox" plus this id, so it changes only when LoadNextSiteInfo moves to the next
        /// site.
        /// </summary>
        private int currSiteId = 0;
        /// <summary>
        /// Index into siteArr of the site being fetched. The value -1 means no site has been taken
        /// yet, and LoadNextSiteInfo increments it before use.
        /// </summary>
        private int currSiteNum = -1;
        /// <summary>
        /// Pause lengths in milliseconds between calls to the same search engine. They are read
        /// from OT_system and multiplied by 1000 because Thread.Join(int) takes milliseconds.
        /// </summary>
        private int second_baidu;
        private int second_google;
        private int second_so360;
        private int second_sogou;
        private int second_soso;
        /// <summary>
        /// Switches read from OT_system. Every one of them is handed to each panel in
        /// CreteSiteSeoBox. Of these, the Baidu, Google, 360, Sogou and Soso values also gate the
        /// matching workers here, which run only when the value is 1.
        /// </summary>
        private int seo_showChange;
        private int seo_aizhanBR;
        private int seo_cnzzBR;
        private int seo_PR;
        private int seo_SR;
        private int seo_alexa;
        private int seo_alexaChina;
        private int seo_chinaRank;
        private int seo_baidu;
        private int seo_google;
        private int seo_so360;
        private int seo_sogou;
        private int seo_soso;
        /// <summary>
        /// One thread per fetch group. All seven are replaced with new threads for each site.
        /// </summary>
        private System.Threading.Thread thread1;
        private System.Threading.Thread thread2;
        private System.Threading.Thread thread3;
        private System.Threading.Thread thread4;
        private System.Threading.Thread thread5;
        private System.Threading.Thread thread6;
        private System.Threading.Thread thread7;
        /// <summary>
        /// True while the matching worker's group is still running. These flags decide both when
        /// the pass advances to the next site and whether closing the form prompts first.
        /// </summary>
        private bool thread1RunState = false;
        private bool thread2RunState = false;
        private bool thread3RunState = false;
        private bool thread4RunState = false;
        private bool thread5RunState = false;
        private bool thread6RunState = false;
        private bool thread7RunState = false;
        /// <summary>
        /// Site ids in DM_rank order, one per panel. It also serves as the lock object in
        /// CheckThreadState.
        /// </summary>
        private ArrayList siteArr = new ArrayList();
        /// <summary>
        /// 构造方法类
        /// </summary>
        public batchSeoInfo() {
            InitializeComponent();
        }

        /// <summary>
        /// 信息界面加载时执行
        /// </summary>
        private void batchSeoInfo_Load(object sender, EventArgs e) {
            // The template panel from the designer is hidden, and the visible panels are created
            // per site below.
            box_SeoInfo0.Visible = false;
            //获取刷新时间
            DataLayer.AccDatabase.Database accdb = new DataLayer.AccDatabase.Database();
            // If OT_system returns no row, every pause and switch keeps its default of 0. The
            // search-engine workers then skip their fetches and finish at once.
            DataRow rowSeoConfig = accdb.GetDataRow("select * from OT_system");
            if (rowSeoConfig != null) {
                second_baidu = Convert.ToInt32(rowSeoConfig["SYS_second_baidu"]) * 1000;
                second_google = Convert.ToInt32(rowSeoConfig["SYS_second_google"]) * 1000;
                second_so360 = Convert.ToInt32(rowSeoConfig["SYS_second_so360"]) * 1000;
                second_sogou = Convert.ToInt32(rowSeoConfig["SYS_second_sogou"]) * 1000;
                second_soso = Convert.ToInt32(rowSeoConfig["SYS_second_soso"]) * 1000;
                seo_showChange = Convert.ToInt32(rowSeoConfig["SYS_seo_showChange"]);
                seo_aizhanBR = Convert.ToInt32(rowSeoConfig["SYS_seo_aizhanBR"]);
                seo_cnzzBR = Convert.ToInt32(rowSeoConfig["SYS_seo_cnzzBR"]);
                seo_PR = Convert.ToInt32(rowSeoConfig["SYS_seo_PR"]);
                seo_SR = Convert.ToInt32(rowSeoConfig["SYS_seo_SR"]);
                seo_alexa = Convert.ToInt32(rowSeoConfig["SYS_seo_alexa"]);
                seo_alexaChina = Convert.ToInt32(rowSeoConfig["SYS_seo_alexaChina"]);
                seo_chinaRank = Convert.ToInt32(rowSeoConfig["SYS_seo_chinaRank"]);
                seo_baidu = Convert.ToInt32(rowSeoConfig["SYS_seo_baidu"]);
                seo_google = Convert.ToInt32(rowSeoConfig["SYS_seo_google"]);
                seo_so360 = Convert.ToInt32(rowSeoConfig["SYS_seo_so360"]);
                seo_sogou = Convert.ToInt32(rowSeoConfig["SYS_seo_sogou"]);
                seo_soso = Convert.ToInt32(rowSeoConfig["SYS_seo_soso"]);
            }
            // DM_rank ascending fixes both the top-to-bottom panel order and the order in which a
            // refresh visits the sites.
            DataTable rowWeb = accdb.GetDataTable("select DM_ID,DM_name,DM_domain from OT_domain order by DM_rank ASC");
            if (rowWeb != null) {
                // Each panel is 290 high and the next one starts 310 lower, leaving a gap of 20.
                // For example, three sites are placed at y = 37, 347 and 657.
                int heightStart = 37;
                for (int i = 0; i < rowWeb.Rows.Count; i++) {
                    int web_id = Convert.ToInt32(rowWeb.Rows[i]["DM_ID"].ToString());
                    string web_title = rowWeb.Rows[i]["DM_name"].ToString();
                    string web_domain = rowWeb.Rows[i]["DM_domain"].ToString();
                    // siteNum is incremented before the panel is created, and CreteSiteSeoBox uses
                    // it to alternate colours. The first site therefore sees 1, the second sees 2,
                    // and so on.
                    siteNum++;
                    siteArr.Add(web_id);
                    CreteSiteSeoBox(web_id, web_domain, web_title, heightStart, true);
                    heightStart += 310;
                }
            }
        }

        //批量数据获取 - 信息界面关闭时执行
        private void batchSeoInfo_FormClosing(object sender, FormClosingEventArgs e) {
            // With no flag set, the form closes without asking. Otherwise the user chooses between
            // stopping the pass and keeping the form open.
            if (thread1RunState || thread2RunState || thread3RunState || thread4RunState || thread5RunState || thread6RunState || thread7RunState) {
                if (MessageBox.Show("发现当前正在批量获取综合查询数据中，确定要终止当前获取数据操作？", "确定终止当前操作？", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
                    try {
                        // Each Abort has its own try/catch, so an exception from one thread does
                        // not skip aborting the rest.
                        thread1.Abort();
                    }
                    catch {
                    }
                    try {
                        thread2.Abort();
                    }
                    catch {
                    }
                    try {
                        thread3.Abort();
                    }
                    catch {
                    }
                    try {
                        thread4.Abort();
                    }
                    catch {
                    }
                    try {
                        thread5.Abort();
                    }
                    catch {
                    }
                    try {
                        thread6.Abort();
                    }
                    catch {
                    }
                    try {
                        thread7.Abort();
                    }
                    catch {
                    }
                    // The flags are cleared by hand because an aborted worker does not reach the
                    // line where it would clear its own flag.
                    thread1RunState = false;
                    thread2RunState = false;
                    thread3RunState = false;
                    thread4RunState = false;
                    thread5RunState = false;
                    thread6RunState = false;
                    thread7RunState = false;
                }
                else {
                    // Answering No cancels the close and leaves the workers running.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// A refresh first resets every panel, then restarts from the first site in siteArr.
        /// </summary>
        private void refSeoBtn_Click(object sender, EventArgs e) {
            SiteAllWait();
            currSiteNum = -1;
            LoadNextSiteInfo();
        }

        public void LoadNextSiteInfo() { 
            // currSiteNum is set to -1 by each refresh, so the first call fetches index 0. When
            // there are no sites, or the last one is done, nothing is started.
            currSiteNum++;
            if (currSiteNum >= siteNum) {
                return;
            }
            // siteArr is boxed as ArrayList objects, so the id is converted back to int.
            currSiteId = Convert.ToInt32(siteArr[currSiteNum]);
            // Every flag is set before any worker starts, so a worker that ends at once does not
            // find the others' flags still clear and move on to the next site early.
            thread1RunState = true;
            thread2RunState = true;
            thread3RunState = true;
            thread4RunState = true;
            thread5RunState = true;
            thread6RunState = true;
            thread7RunState = true;

            //站点pr,sr,百度权重,异步获取数据
            thread1 = new System.Threading.Thread(siteRankData);
            //站点alexa,alexaChina,chinaRank,异步获取数据
            thread2 = new System.Threading.Thread(siteRank2Data);
            //站点百度,异步获取数据
            thread3 = new System.Threading.Thread(siteBaiduData);
            //站点谷歌,异步获取数据
            thread4 = new System.Threading.Thread(siteGoogleData);
            //站点搜狗异步获取数据
            thread5 = new System.Threading.Thread(siteSogouData);
            //站点360异步获取数据
            thread6 = new System.Threading.Thread(site360Data);
            //站点搜搜异步获取数据
            thread7 = new System.Threading.Thread(siteSosoData);


            // After the first site, this method is no longer called from the UI thread. It is
            // called from whichever worker ran CheckThreadState last.
            thread1.Start();
            thread2.Start();
            thread3.Start();
            thread4.Start();
            thread5.Start();
            thread6.Start();
            thread7.Start();
        }
        public void CheckThreadState() {
            // Only the worker that finds all seven flags cleared moves on to the next site. Each
            // worker clears its own flag before calling here, so the site advances once the last
            // of the seven finishes. The lock keeps two workers that finish together from both
            // moving on: the second one finds the flags that the first one's next site set.
            lock (siteArr) {
                if (!thread1RunState && !thread2RunState && !thread3RunState && !thread4RunState && !thread5RunState && !thread6RunState && !thread7RunState) {
                    LoadNextSiteInfo();
                }
            }
        }
        /// <summary>
        /// Controls.Find searches child controls recursively by name and indexes [0]. It relies on
        /// Load having created a panel for every id in siteArr. If two rows share a DM_ID, only the
        /// first matching panel is used.
        /// </summary>
        public void SiteAllWait() {
            foreach (int sid in siteArr) {
                (this.Controls.Find("SeoInfoBox" + sid, true)[0] as Box_SeoInfo).value_allWait();
            }
        }

        //站点pr,sr,百度权重,异步获取数据
        private void siteRankData() {
            // The flag is set again inside the worker; it is cleared when this body ends.
            // FormClosing reads these flags to decide whether to ask before closing.
            thread1RunState = true;
            (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_aizhanBR();
            (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_cnzzBR();
            (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_PR();
            (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_SR();
            // Unlike the search-engine workers, this one checks no switch and always calls all
            // four fetches. The switches for these metrics reach the panel only through the SetIs
            // calls in CreteSiteSeoBox.
            thread1RunState = false;
            CheckThreadState();
        }
        //站点alexa,alexaChina,chinaRank,异步获取数据
        private void siteRank2Data() {
            // This is the same pattern as siteRankData, with three fetches and no switch check.
            thread2RunState = true;
            (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_alexa();
            (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_alexaChina();
            (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_chinaRank();
            thread2RunState = false;
            CheckThreadState();
        }
        //站点百度,异步获取数据
        private void siteBaiduData() {
            thread3RunState = true;
            //站点百度,异步获取数据
            if (seo_baidu == 1) {
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_baidu1();
                // Join on the current thread cannot complete while that thread is waiting, so it
                // returns only after the timeout. In effect it works as a sleep. For example, if
                // SYS_second_baidu is 2, the five Baidu fetches are separated by four pauses of
                // 2000 ms, which adds at least 8 s to this worker.
                System.Threading.Thread.CurrentThread.Join(second_baidu);
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_baidu2();
                System.Threading.Thread.CurrentThread.Join(second_baidu);
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_baiduDay();
                System.Threading.Thread.CurrentThread.Join(second_baidu);
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_baiduWeek();
                System.Threading.Thread.CurrentThread.Join(second_baidu);
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_baiduMonth();
            }
            // When seo_baidu is not 1, the worker reaches this line straight away. Its flag is
            // then clear, leaving the other six workers to decide when the site advances.
            thread3RunState = false;
            CheckThreadState();
        }
        //站点谷歌,异步获取数据
        private void siteGoogleData() {
            thread4RunState = true;
            //站点谷歌,异步获取数据
            if (seo_google == 1) {
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_google1();
                System.Threading.Thread.CurrentThread.Join(second_google);
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_google2();
                System.Threading.Thread.CurrentThread.Join(second_google);
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_googleDay();
                System.Threading.Thread.CurrentThread.Join(second_google);
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_googleWeek();
                System.Threading.Thread.CurrentThread.Join(second_google);
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_googleMonth();
            }
            thread4RunState = false;
            CheckThreadState();
        }
        //站点搜狗异步获取数据
        private void siteSogouData() {
            thread5RunState = true;
            //站点搜狗和百度同时获取
            if (seo_baidu == 1) {
                // get_baiduDate is run on this worker, after one Baidu pause, instead of being
                // added to the Baidu worker's sequence. Leaving aside how long each fetch takes,
                // it runs at about the same moment the Baidu worker makes its second call.
                System.Threading.Thread.CurrentThread.Join(second_baidu);
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_baiduDate();
            }
            //站点搜狗异步获取数据
            if (seo_sogou == 1) {
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_sogou1();
                // With a Sogou pause of 1 s, this worker takes at least 1 s, plus another Baidu
                // pause when seo_baidu is 1.
                System.Threading.Thread.CurrentThread.Join(second_sogou);
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_sogou2();
            }
            thread5RunState = false;
            CheckThreadState();
        }
        //站点360异步获取数据
        private void site360Data() {
            thread6RunState = true;
            //站点360异步获取数据
            if (seo_so360 == 1) {
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_so360Score();
                // The three 360 fetches are spaced by two pauses of second_so360 milliseconds.
                System.Threading.Thread.CurrentThread.Join(second_so360);
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_so3601();
                System.Threading.Thread.CurrentThread.Join(second_so360);
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_so3602();
            }
            thread6RunState = false;
            CheckThreadState();
        }
        //站点搜搜异步获取数据
        private void siteSosoData() {
            thread7RunState = true;
            // If Soso is off, this worker only sets and clears its flag.
            if (seo_soso == 1) {
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_soso1();
                System.Threading.Thread.CurrentThread.Join(second_soso);
                (this.Controls.Find("SeoInfoBox" + currSiteId, true)[0] as Box_SeoInfo).get_soso2();
            }
            thread7RunState = false;
            CheckThreadState();
        }
        /// <summary>
        /// 生成展示站点信息的box盒子
        /// </summary>
        /// <param name="webId">站点id</param>
        /// <param name="webTitle">站点标题</param>
        public void CreteSiteSeoBox(int webId, string webDomain, string webTitle, int boxHeightStart, bool judSiteInfo) {
            // The panel is added to Controls before it is configured. Its Name must follow the
            // "SeoInfoBox" plus id pattern, because every worker and SiteAllWait look panels up by
            // that name.
            Box_SeoInfo SeoInfoBox = new Box_SeoInfo();
            this.Controls.Add(SeoInfoBox);
            // siteNum is odd for the first panel, giving Transparent, and even for the second,
            // giving White, so consecutive panels alternate.
            SeoInfoBox.BackColor = siteNum % 2 == 0 ? System.Drawing.Color.White : System.Drawing.Color.Transparent;
            SeoInfoBox.Location = new System.Drawing.Point(10, boxHeightStart);
            SeoInfoBox.Name = "SeoInfoBox" + webId;
            SeoInfoBox.Size = new System.Drawing.Size(580, 290);
            SeoInfoBox.TabIndex = 52;
            SeoInfoBox.SetSiteId = webId;
            SeoInfoBox.SetSiteDomain = webDomain;
            SeoInfoBox.SetSiteTitle = webTitle;
            // judSiteInfo is passed straight to the panel, and Load always passes true.
            SeoInfoBox.ShowSiteInfo(judSiteInfo);
            // These calls read the seo_ fields at creation time. Load has already filled those
            // fields before it creates any panel.
            SeoInfoBox.SetShowChange(seo_showChange);
            SeoInfoBox.SetIsAizhanBR(seo_aizhanBR);
            SeoInfoBox.SetIsCnzzBR(seo_cnzzBR);
            SeoInfoBox.SetIsPR(seo_PR);
            SeoInfoBox.SetIsSR(seo_SR);
            SeoInfoBox.SetIsAlexa(seo_alexa);
            SeoInfoBox.SetIsAlexaChina(seo_alexaChina);
            SeoInfoBox.SetIsChinaRank(seo_chinaRank);
            SeoInfoBox.SetIsBaidu(seo_baidu);
            SeoInfoBox.SetIsGoogle(seo_google);
            SeoInfoBox.SetIsSo360(seo_so360);
            SeoInfoBox.SetIsSogou(seo_sogou);
            SeoInfoBox.SetIsSoso(seo_soso);
            SeoInfoBox.TabIndexChanged += new System.EventHandler(this.DiyBoxMoveToHistory);
        }

        private void DiyBoxMoveToHistory(object sender, EventArgs e) {
        }
    }
}

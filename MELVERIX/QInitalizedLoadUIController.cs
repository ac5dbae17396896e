/*
 * Runs a loading screen. PreInit looks up the NGUI widgets and polls network reachability until
 * the device is online, then enables the managers on the "Global" object. Event handlers set a
 * target percent, the phase in state, and the label text. LateUpdate moves the displayed percent
 * toward that target each frame and alternates the background sprite. The handlers and LateUpdate
 * share state, currentPercent and destPercent, and UnregisterEvent must mirror the list in
 * RegisterEvent.
 */
using UnityEngine;

namespace MELVERIX
{
    public class QInitalizedLoadUIController : QBaseController
    {
        public QInitalizedLoadUIController()
        {

        }

        UILabel label = null;
        UIProgressBar progress;
        private UISprite mBgTexture;

        /// <summary>
        /// Phase set by the handlers: 0 before any event, 1 while decompressing, 2 while
        /// downloading and 3 after resource init. Only phase 2 turns off the gradual creep in
        /// LateUpdate.
        /// </summary>
        int state = 0;
        /// <summary>
        /// currentPercent is what the bar shows; destPercent is the target the handlers set.
        /// </summary>
        float currentPercent = 0.0f;
        float destPercent = 0.0f;

        /// <summary>
        /// Interval and countdown for the background swap; the countdown starts full, so the first
        /// swap comes after 4 seconds.
        /// </summary>
        private float mExchangTime = 4.0f;
        private float RecordTime = 4.0f;

        /// <summary>
        /// Starts as LoadingBg_1, so the first swap picks LoadingBg_5 and later swaps alternate
        /// between 5 and 6.
        /// </summary>
        private string mCurrentBgName = "LoadingBg_1";

        int numTotalDecompress = 0;
        int numDecompress = 0;


        /// <summary>
        /// Kept from GameVersionNotSame_Handler so that the update button can pass it on; while it
        /// is null the button does nothing.
        /// </summary>
        ResourceVersion newVersion;

        Transform updatePanel;
        UILabel updateContent;
        UILabel updateBtn;

        Transform networkPanel;
        UILabel networkContent;

        /// <summary>
        /// The child paths must match the prefab hierarchy, because each Find result is used
        /// directly without a null check.
        /// </summary>
        protected override void PreInit()
        {
            var panel = this.transform.Find("Panel");
            label = panel.Find("Bg/AnchorC/Progress/Label").GetComponent<UILabel>();
            progress = panel.Find("Bg/AnchorC/Progress").GetComponent<UIProgressBar>();
            updatePanel = this.transform.Find("UpdatePanel");
            updateContent = updatePanel.Find("Panel/Content").GetComponent<UILabel>();
            updateBtn = updatePanel.Find("Panel/Btn1/Label").GetComponent<UILabel>();
            Transform btn = updatePanel.Find("Panel/Btn1");
            this.mBgTexture = panel.Find("Bg").GetComponent<UISprite>();
            //networkPanel
            networkPanel = this.transform.Find("NetworkPanel");
            // The network panel stays hidden until CheckNetwork or an error handler shows it.
            networkPanel.gameObject.SetActive(false);
            networkContent = networkPanel.Find("Panel/Content").GetComponent<UILabel>();
            UIEventListener.Get(btn.gameObject).onClick = OnUpdateVersion;

            // First check after 0.1 seconds, then once per second until CheckNetwork cancels
            // itself.
            this.InvokeRepeating("CheckNetwork", 0.1f, 1.0f);
        }

        void CheckNetwork()
        {
            // While the device is offline the panel stays visible and polling continues; the first
            // online check enables the managers and stops polling, so that branch runs once.
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                this.networkPanel.gameObject.SetActive(true);
                networkContent.text = "Connect failed! Please check your network!";
            }
            else
            {
                this.networkPanel.gameObject.SetActive(false);
                GameObject go = GameObject.Find("Global");
                if (go != null)
                {
                    go.GetComponent<QGameManager>().enabled = true;
                    go.GetComponent<SDKManager>().enabled = true;
                }
                this.CancelInvoke("CheckNetwork");
            }
        }

        void LateUpdate()
        {
            // Counts down by frame time, and the countdown is reset to the full interval without
            // carrying over any overshoot.
            RecordTime -= Time.deltaTime;

            if (RecordTime <= 0.0f)
            {
                this.mCurrentBgName = this.mCurrentBgName.Equals("LoadingBg_5")
                    ? "LoadingBg_6"
                    : "LoadingBg_5";
                this.mBgTexture.spriteName = this.mCurrentBgName;
                RecordTime = mExchangTime;
            }
            

            // Outside the download phase, the bar creeps up 0.0025 per frame while it is within
            // 0.05 below to 0.2 above the target. For example, with a target of 0.2 it creeps from
            // 0.15 up to 0.4 and then holds.
            if (state != 2 && ((currentPercent > destPercent-0.05f) && (currentPercent< destPercent + 0.2f)))
            {
                currentPercent += 0.0025f;
                currentPercent = currentPercent < 1.0f ? currentPercent : 1.0f;
            }
            else if (currentPercent < destPercent)
            {
                // With t = 1, Lerp returns destPercent, so a bar that is too far behind jumps
                // straight to the target. For example, 0 against a target of 0.1 jumps to 0.1 and
                // then creeps.
                currentPercent = Mathf.Lerp(currentPercent, destPercent, 1.0f);
            }

            progress.value = currentPercent;
        }


        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(EEVENTTYPE.RESOURCE_DECOMPRESS_START, ResourceDecompressStart_Handler);
            QEventCenter.Instance.RegisterEvent(EEVENTTYPE.RESOURCE_DECOMPRESS_ZIP, ResourceDecompressZip_Handler);
            QEventCenter.Instance.RegisterEvent(EEVENTTYPE.RESOURCE_DECOMPRESS_DONE, ResourceDecompressDone_Handler);
            QEventCenter.Instance.RegisterEvent(EEVENTTYPE.RESOURCE_START_DOWNLOAD, ResourceStartDownLoad_Handler);
            QEventCenter.Instance.RegisterEvent(EEVENTTYPE.RESOURCE_DOWNLOAD_FILE, ResourceDownLoadFile_Handler);
            QEventCenter.Instance.RegisterEvent(EEVENTTYPE.RESOURCE_DOWNLOAD_DONE, ResourceDownloadDone_Handler);
            QEventCenter.Instance.RegisterEvent(EEVENTTYPE.RESOURCE_INITIAL_DONE, ResourceInitDone_Handler);
            QEventCenter.Instance.RegisterEvent(EEVENTTYPE.GAME_INITIAL_DONE, GameInitDone_Handler);
            QEventCenter.Instance.RegisterEvent(EEVENTTYPE.GAME_VERSION_NOT_SAME, GameVersionNotSame_Handler);
            QEventCenter.Instance.RegisterEvent(EEVENTTYPE.RESOURCE_NOT_REACH, ResourceNotReach_Handler);
            QEventCenter.Instance.RegisterEvent(EEVENTTYPE.NETWORK_SPACE_NOT_ENOUGH, SpaceNotEnough_Handler);

        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(EEVENTTYPE.RESOURCE_DECOMPRESS_START, ResourceDecompressStart_Handler);
            QEventCenter.Instance.UnregisterEvent(EEVENTTYPE.RESOURCE_DECOMPRESS_ZIP, ResourceDecompressZip_Handler);
            QEventCenter.Instance.UnregisterEvent(EEVENTTYPE.RESOURCE_DECOMPRESS_DONE, ResourceDecompressDone_Handler);
            QEventCenter.Instance.UnregisterEvent(EEVENTTYPE.RESOURCE_START_DOWNLOAD, ResourceStartDownLoad_Handler);
            QEventCenter.Instance.UnregisterEvent(EEVENTTYPE.RESOURCE_DOWNLOAD_FILE, ResourceDownLoadFile_Handler);
            QEventCenter.Instance.UnregisterEvent(EEVENTTYPE.RESOURCE_DOWNLOAD_DONE, ResourceDownloadDone_Handler);
            QEventCenter.Instance.UnregisterEvent(EEVENTTYPE.RESOURCE_INITIAL_DONE, ResourceInitDone_Handler);
            QEventCenter.Instance.UnregisterEvent(EEVENTTYPE.GAME_INITIAL_DONE, GameInitDone_Handler);
            QEventCenter.Instance.UnregisterEvent(EEVENTTYPE.GAME_VERSION_NOT_SAME, GameVersionNotSame_Handler);
            QEventCenter.Instance.UnregisterEvent(EEVENTTYPE.RESOURCE_NOT_REACH, ResourceNotReach_Handler);
            QEventCenter.Instance.UnregisterEvent(EEVENTTYPE.NETWORK_SPACE_NOT_ENOUGH, SpaceNotEnough_Handler);

        }



        /// <summary>
        /// param must be a boxed int holding the number of archives. Setting the target to 0.1
        /// reserves the first tenth of the bar.
        /// </summary>
        void ResourceDecompressStart_Handler(object param)
        {
            state = 1;

            destPercent = 0.1f;

            numTotalDecompress = (int)param;
            numDecompress = 0;

            QDebug.Log(DEBUG_LEVEL.NORMAL, "ResourceDecompressStart_Handler " + numTotalDecompress, DEBUG_CATEGORY.RESOURCE);

            label.text = "Game initializing...";
        }

        void ResourceDecompressZip_Handler(object param)
        {
            numDecompress++;
            // The count is clamped to the total, so extra events cannot push the bar past 1.
            numDecompress = numDecompress <= numTotalDecompress ? numDecompress : numTotalDecompress;
            // The remaining 0.9 is split evenly across the archives; with 4 archives, the second
            // one gives 0.1 + 0.9 * 0.5 = 0.55.
            destPercent = 0.1f + 0.9f * ((float)numDecompress / numTotalDecompress);
        }

        void ResourceDecompressDone_Handler(object param)
        {

        }

        void ResourceStartDownLoad_Handler(object param)
        {
            // The download phase resets the bar to empty, and phase 2 disables the creep, so the
            // bar reflects only downloaded bytes.
            state = 2;
            destPercent = 0.0f;
            currentPercent = 0.0f;
            progress.value = 0;
            long total = QResourceLoader.Instance.sizeNeedDownload;
            // Sizes above 1048576 bytes show as megabytes and sizes above 1024 as kilobytes, both
            // with two decimals; smaller sizes show raw bytes with no unit. For example, 1572864
            // becomes "1.50M".
            string strTotal = total > 1024 * 1024 ? (total / (1024.0f * 1024.0f)).ToString("0.00") + "M" :
                             total > 1024 ? (total / 1024.0f).ToString("0.00") + "K" : total.ToString();

            label.text = "Game Resources Updating ... 0/" + strTotal;
        }

        void ResourceDownLoadFile_Handler(object param)
        {
            // A file arriving means the network works again, so any error panel is hidden.
            this.networkPanel.gameObject.SetActive(false);
            long hasDownload = QResourceLoader.Instance.sizeHasDownload;
            long sizeNeedDownload = QResourceLoader.Instance.sizeNeedDownload;
            // Multiplying by 1.0f forces float division; 524288 of 2097152 bytes gives 0.25 and
            // the label "512.00K/2.00M".
            destPercent = 1.0f * hasDownload / sizeNeedDownload;

            string strHas = hasDownload > 1024 * 1024 ? (hasDownload / (1024.0f * 1024.0f)).ToString("0.00") + "M" :
                            hasDownload > 1024 ? (hasDownload / 1024.0f).ToString("0.00") + "K" : hasDownload.ToString();

            string strNeed = sizeNeedDownload > 1024 * 1024 ? (sizeNeedDownload / (1024.0f * 1024.0f)).ToString("0.00") + "M" :
                             sizeNeedDownload > 1024 ? (sizeNeedDownload / 1024.0f).ToString("0.00") + "K" : sizeNeedDownload.ToString();

            label.text = "Game Resources Updating ... " + strHas + "/" + strNeed;
        }

        void ResourceDownloadDone_Handler(object param)
        {

        }

        void ResourceInitDone_Handler(object param)
        {
            // Phase 3 turns the creep back on. Starting from 0 against a target of 0.2, the bar
            // jumps to 0.2 and then creeps toward 0.4.
            state = 3;
            destPercent = 0.2f;
            currentPercent = 0.0f;
            progress.value = 0f;
            label.text = "Game Loading ...";
        }

        void GameInitDone_Handler(object param)
        {
            // Adds half the bar to the target, capped at 1; after ResourceInitDone_Handler this
            // makes 0.7.
            destPercent += 0.5f;
            destPercent = destPercent <= 1.0f ? destPercent : 1.0f;
        }

        private void GameVersionNotSame_Handler(object param)
        {
            newVersion = (ResourceVersion)param;
            // A null version returns before the panel is shown, so the update panel stays hidden.
            if (newVersion == null)
            {
                return;
            }
            this.updatePanel.gameObject.SetActive(true);
            int version = newVersion.appVersion;
            
            // appVersion is read as packed decimal digits; for example, 10203 splits into 1, 2 and
            // 3 and displays as "v1.2.3".
            int v1 = version / 10000;
            int v2 = (version % 10000) / 100;
            int v3 = version % 100;
            string strVersion = string.Format("v{0}.{1}.{2}", v1, v2, v3);

            string str = string.Empty;
            string btnText = string.Empty;

            QGameManager.EChannelType type = QGameManager.GetChannelType();
            // For these channel types the panel is still shown, but its text and button label are
            // set to empty strings.
            if (type == QGameManager.EChannelType.IOS_QUDAO ||
                type == QGameManager.EChannelType.ANDROID_QUDAO)
            {
                //no update info
            }
            else
            {
                str = "Find a new continent, you need to install the latest version"
                    + strVersion + " to continue to play. And you will get Rich rewards after updating! \n" +
                    " Please click [Update] to update version .";
                btnText = "Update";
            }
            updateContent.text = str;
            updateBtn.text = btnText;
        }

        private void OnUpdateVersion(GameObject obj)
        {
            if (newVersion == null)
            {
                return;
            }
            QGameManager.UpdateVersion(newVersion);
        }

        void ResourceNotReach_Handler(object param)
        {
            // param is the name of the resource that could not be reached, and it is shown in
            // parentheses on the progress label.
            string url = (string)param;
            string str = "(" + url + ")";
            label.text = str;

            // Only these three names open the network panel. For other names the message text is
            // still set, but it shows only if the panel is already open.
            if (url.Equals("version") ||
                url.Equals("md5.txt") ||
                url.Equals("server"))
            {
                networkPanel.gameObject.SetActive(true);
            }

            networkContent.text = "Network error! Please check your network connection!";
        }

        private void SpaceNotEnough_Handler(object param)
        {
            // param must be a boxed int giving megabytes. A value of zero or less hides the panel.
            int neededSpace = (int)param;
            if (neededSpace > 0)
            {
                networkPanel.gameObject.SetActive(true);
                networkContent.text = string.Format("Lack of storage space, please clean up at least {0}M space!",
                    neededSpace);
            }
            else
            {
                networkPanel.gameObject.SetActive(false);
            }
        }
    }

}

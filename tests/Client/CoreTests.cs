/*
 * Exercises the client core through the engine host: config rows found by id, language lookups,
 * event and timer delivery, and the window stack. CoreProbeController records which lifecycle
 * hooks the base controller calls and which event params reach it, so each test can assert their
 * order after EngineHost.Tick advances time. The tests sit in the "network" collection, so xUnit
 * runs them one at a time with the other tests in it.
 */
using System.Collections.Generic;
using MELVERIX;
using UnityEngine;
using Xunit;

namespace Tests.Client
{
    /// <summary>A window or scene controller that records the hooks the core calls on it.</summary>
    public class CoreProbeController : QBaseController
    {
        /// <summary>
        /// Reuses an existing event type as the probe's channel; RegisterEvent and UnregisterEvent
        /// pass the same handler, OnProbe, so the unregister matches the register.
        /// </summary>
        public const int ProbeEvent = QEventType.EVENT_UI_OPEN;
        /// <summary>
        /// Hook names, in the order the base controller calls them.
        /// </summary>
        public readonly List<string> calls = new List<string>();
        public readonly List<object> received = new List<object>();

        protected override void PreInit() { calls.Add("PreInit"); }
        protected override void PostInit() { calls.Add("PostInit"); }
        protected override void RegisterEvent() { QEventCenter.Instance.RegisterEvent(ProbeEvent, OnProbe); }
        protected override void UnregisterEvent() { QEventCenter.Instance.UnregisterEvent(ProbeEvent, OnProbe); }
        protected override void DoSleepUI() { calls.Add("Sleep"); }
        protected override void DoAwakeUI() { calls.Add("Awake"); }
        private void OnProbe(object param) { received.Add(param); }
    }

    [Collection("network")]
    public class CoreTests
    {
        [Fact]
        public void ConfigRowsAreReadByColumnOrderAndFoundById()
        {
            // The login scene reads Para2 of misc row 0xC3501 to choose the first battle.
            MiscCfg row = CfgManager.GetConfigById<MiscCfg>(0xc3501, false);
            // Looking up the hex key gives the row whose Id is 800001; its Para2 of "0" is the
            // value the first-battle test sets to "1" and then restores.
            Assert.NotNull(row);
            Assert.Equal(800001, row.Id);
            Assert.Equal("0", row.Para2);
            // Physical power rows: Para1 is the second column.
            Assert.Equal("6", CfgManager.GetConfigById<MiscCfg>(90012).Para1);
            // Four rows are read from start index 90001; a missing id asked for with true gives
            // null.
            Assert.Equal(4, CfgManager.GetCfgItemListByStartIndex<MiscCfg>(90001).Count);
            Assert.Null(CfgManager.GetConfigById<MiscCfg>(12345, true));
        }

        [Fact]
        public void LanguageKeysGiveTheirTextAndMissingKeysThemselves()
        {
            Assert.Equal("Please enter an account name.", QLanguage.GetLangCustom("Login_UserNameNull"));
            // A missing key comes back as the key itself.
            Assert.Equal("No_Such_Key", QLanguage.GetLangCustom("No_Such_Key"));
        }

        [Fact]
        public void ControllerHearsItsEventsUntilDestroyedAndTimersFireAfterTheirDelay()
        {
            GameObject go = new GameObject("Probe");
            CoreProbeController probe = go.AddComponent<CoreProbeController>();
            // PreInit has run by the time AddComponent returns; PostInit waits for the first tick.
            Assert.Equal(new[] { "PreInit" }, probe.calls);
            EngineHost.Tick(0.1f);
            Assert.Equal(new[] { "PreInit", "PostInit" }, probe.calls);

            QEventCenter.Instance.SendEvent(CoreProbeController.ProbeEvent, "now");
            // With a 1 s delay, the timer has not fired after the 0.5 s tick; after 0.6 s more it
            // has, and the extra 2 s tick shows it fired only once.
            QEventCenter.Instance.SendTimerEvent(CoreProbeController.ProbeEvent, "later", 1f, false, 1);
            EngineHost.Tick(0.5f);
            Assert.Equal(new object[] { "now" }, probe.received);
            EngineHost.Tick(0.6f);
            EngineHost.Tick(2f);
            Assert.Equal(new object[] { "now", "later" }, probe.received);

            // The destroy takes effect on the next tick, which unregisters the handler, so "gone"
            // leaves the count at 2.
            Object.Destroy(go);
            EngineHost.Tick(0.1f);
            QEventCenter.Instance.SendEvent(CoreProbeController.ProbeEvent, "gone");
            Assert.Equal(2, probe.received.Count);
        }

        [Fact]
        public void RepeatingTimerRunsUntilRemoved()
        {
            int count = 0;
            // Repeats every 1 s: five 1 s ticks give five calls, and the tick after
            // RemoveTimerEvent adds none.
            QEventCenter.Instance.SendTimerHandlerEvent(QEventType.EVENT_UI_UPDATE_DELAY, p => count++, null, 1f, -1);
            for (int i = 0; i < 5; i++)
            {
                EngineHost.Tick(1f);
            }
            QEventCenter.Instance.RemoveTimerEvent(QEventType.EVENT_UI_UPDATE_DELAY);
            EngineHost.Tick(1f);
            Assert.Equal(5, count);
        }

        [Fact]
        public void WindowOpenedOverAnotherSleepsItAndWakesItWhenClosed()
        {
            QUIManager ui = QUIManager.Instance;
            // The probe goes on the window's root before UI_Help opens, so it records the sleep.
            QUIManager.UI_Instance window = ui.CreateUI("UI_CoreProbe");
            CoreProbeController below = window.objRoot.AddComponent<CoreProbeController>();
            ui.CreateUI("UI_Help");
            Assert.True(ui.IsUIStackTop("UI_Help"));
            Assert.Contains("Sleep", below.calls);

            ui.RemoveUIByName("UI_Help");
            Assert.True(ui.IsUIStackTop("UI_CoreProbe"));
            // Closing the top window wakes the one below it, so Awake must be the last hook
            // recorded.
            Assert.Equal("Awake", below.calls[below.calls.Count - 1]);
            Assert.Null(ui.GetUIByName("UI_Help"));
            ui.RemoveAllUI();
        }
    }
}

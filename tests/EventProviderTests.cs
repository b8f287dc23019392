using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using SisLib;
using Xunit;

public class EventProviderTests
{
    /// <summary>One handler on one event: how to add and remove it, and how to fire its event.</summary>
    class Subscription
    {
        /// <summary>
        /// Add and Remove close over the same delegate instance built in the constructor, so Remove
        /// passes a delegate equal to the one Add passed.
        /// </summary>
        public Action<_DSisEvents_Event> Add, Remove;
        public Action<_DSisEvents> Raise;
        public string Expected;
    }

    /// <summary>The stand-in control, counting connection point lookups and failing one on request.</summary>
    class LookupCountingControl : SisControl.SisControl, IConnectionPointContainer
    {
        public int Lookups;
        public bool FailNextLookup;

        /// <summary>
        /// Re-listing the interface makes calls through IConnectionPointContainer land here. The
        /// by-name call below binds to the base class's public method, so it does not recurse.
        /// </summary>
        void IConnectionPointContainer.FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Lookups++;
            if (FailNextLookup)
            {
                // Cleared before throwing, so only one lookup fails.
                FailNextLookup = false;
                // E_FAIL.
                throw new COMException("Lookup failed", unchecked((int)0x80004005));
            }
            FindConnectionPoint(ref riid, out ppCP);
        }
    }

    readonly LookupCountingControl control = new LookupCountingControl();
    readonly _DSisEvents_Event events;
    readonly List<string> log = new List<string>();
    readonly List<Subscription> all;

    public EventProviderTests()
    {
        // Only creates the provider; no lookup happens until a handler is added.
        events = control.Events;
        // Each handler lives in a local so its Add and Remove closures share one instance.
        _DSisEvents_AppCommandEventHandler appCommand = a => Log("AppCommand", a);
        _DSisEvents_CommandActionEventHandler commandAction = (a, b) => Log("CommandAction", a, b);
        _DSisEvents_DatasetItemEditEventHandler datasetItemEdit = (a, b, c) => Log("DatasetItemEdit", a, b, c);
        _DSisEvents_MessageChangeEventHandler messageChange = () => Log("MessageChange");
        _DSisEvents_PromptChangeEventHandler promptChange = () => Log("PromptChange");
        _DSisEvents_SelectionChangeEventHandler selectionChange = (a, b, c) => Log("SelectionChange", a, b, c);
        _DSisEvents_SnapEventHandler snap = (a, b, c) => Log("Snap", a, b, c);
        _DSisEvents_LicenceErrorEventHandler licenceError = () => Log("LicenceError");
        _DSisEvents_MouseTrackEventHandler mouseTrack = (a, b, c) => Log("MouseTrack", a, b, c);
        _DSisEvents_ScaleChangeEventHandler scaleChange = a => Log("ScaleChange", a);
        _DSisEvents_DblClickEventHandler dblClick = () => Log("DblClick");
        all = new List<Subscription>
        {
            new Subscription { Add = e => e.add_AppCommand(appCommand), Remove = e => e.remove_AppCommand(appCommand),
                Raise = s => s.AppCommand("ZoomAll"), Expected = "AppCommand(ZoomAll)" },
            new Subscription { Add = e => e.add_CommandAction(commandAction), Remove = e => e.remove_CommandAction(commandAction),
                Raise = s => s.CommandAction("Pan", ""), Expected = "CommandAction(Pan, )" },
            new Subscription { Add = e => e.add_DatasetItemEdit(datasetItemEdit), Remove = e => e.remove_DatasetItemEdit(datasetItemEdit),
                Raise = s => s.DatasetItemEdit("Roads", short.MinValue, int.MaxValue), Expected = "DatasetItemEdit(Roads, -32768, 2147483647)" },
            new Subscription { Add = e => e.add_MessageChange(messageChange), Remove = e => e.remove_MessageChange(messageChange),
                Raise = s => s.MessageChange(), Expected = "MessageChange()" },
            new Subscription { Add = e => e.add_PromptChange(promptChange), Remove = e => e.remove_PromptChange(promptChange),
                Raise = s => s.PromptChange(), Expected = "PromptChange()" },
            new Subscription { Add = e => e.add_SelectionChange(selectionChange), Remove = e => e.remove_SelectionChange(selectionChange),
                Raise = s => s.SelectionChange(-1, 7, "Rivers"), Expected = "SelectionChange(-1, 7, Rivers)" },
            new Subscription { Add = e => e.add_Snap(snap), Remove = e => e.remove_Snap(snap),
                Raise = s => s.Snap(1.5, -2.25, 3), Expected = "Snap(1.5, -2.25, 3)" },
            new Subscription { Add = e => e.add_LicenceError(licenceError), Remove = e => e.remove_LicenceError(licenceError),
                Raise = s => s.LicenceError(), Expected = "LicenceError()" },
            new Subscription { Add = e => e.add_MouseTrack(mouseTrack), Remove = e => e.remove_MouseTrack(mouseTrack),
                Raise = s => s.MouseTrack(100.125, 200.5, -0.75), Expected = "MouseTrack(100.125, 200.5, -0.75)" },
            new Subscription { Add = e => e.add_ScaleChange(scaleChange), Remove = e => e.remove_ScaleChange(scaleChange),
                Raise = s => s.ScaleChange(2500.5), Expected = "ScaleChange(2500.5)" },
            new Subscription { Add = e => e.add_DblClick(dblClick), Remove = e => e.remove_DblClick(dblClick),
                Raise = s => s.DblClick(), Expected = "DblClick()" },
        };
    }

    /// <summary>
    /// string.Join calls ToString on each boxed value, so "" shows as an empty slot
    /// ("CommandAction(Pan, )"), and doubles format by the current culture.
    /// </summary>
    void Log(string name, params object[] args)
    {
        log.Add(name + "(" + string.Join(", ", args) + ")");
    }

    /// <summary>Fires every event once, in the table's order, and gives what the handlers got.</summary>
    List<string> FireAll()
    {
        // Returns the log itself, not a copy, so a caller must compare the result before the next
        // FireAll clears it.
        log.Clear();
        foreach (var subscription in all)
            control.Fire(subscription.Raise);
        return log;
    }

    [Fact]
    public void EachEventReachesExactlyItsOwnHandlerWithItsValues()
    {
        // All eleven are connected at once, then each event is raised alone; exactly one line
        // proves no other handler shares its DISPID.
        all.ForEach(s => s.Add(events));
        foreach (var subscription in all)
        {
            log.Clear();
            control.Fire(subscription.Raise);
            Assert.Equal(new[] { subscription.Expected }, log);
        }
    }

    [Fact]
    public void RemoveStopsTheFirstEqualSubscriptionOnly()
    {
        var first = all[0];
        // Removing a handler never added changes nothing and does not connect, so Lookups stays 0.
        first.Remove(events);
        Assert.Equal(0, control.Lookups);
        first.Add(events);
        first.Add(events);
        Assert.Equal(new[] { first.Expected, first.Expected }, FireAll());
        first.Remove(events);
        Assert.Equal(new[] { first.Expected }, FireAll());

        all.Skip(1).ToList().ForEach(s => s.Add(events));
        // A fresh lambda is not equal to appCommand, so nothing is removed and every event still
        // fires.
        events.remove_AppCommand(a => Log("AppCommand", a));
        Assert.Equal(all.Select(s => s.Expected), FireAll());
        for (int i = 0; i < all.Count; i++)
        {
            all[i].Remove(events);
            Assert.Equal(all.Skip(i + 1).Select(s => s.Expected), FireAll());
        }

        // One lookup served every add through this test. After the last removal the provider let
        // the point go, so the next add looks it up again.
        Assert.Equal(1, control.Lookups);
        all[3].Add(events);
        Assert.Equal(2, control.Lookups);
        Assert.Equal(new[] { all[3].Expected }, FireAll());
    }

    [Fact]
    public void DisposeUnadvisesEverySinkAndAllowsANewConnection()
    {
        all.ForEach(s => s.Add(events));
        // Snap is subscribed twice.
        all[6].Add(events);
        var provider = (IDisposable)events;
        provider.Dispose();
        Assert.Empty(FireAll());
        provider.Dispose();
        Assert.Empty(FireAll());
        // Neither earlier Snap subscription survives Dispose; only this new one runs, through a
        // second lookup.
        all[6].Add(events);
        Assert.Equal(2, control.Lookups);
        Assert.Equal(new[] { all[6].Expected }, FireAll());
    }

    [Fact]
    public void AddAfterAFailedLookupLooksThePointUpAgain()
    {
        control.FailNextLookup = true;
        // The failed lookup surfaces from add and leaves nothing advised, so the next add tries
        // the lookup again.
        Assert.Throws<COMException>(() => all[0].Add(events));
        Assert.Empty(FireAll());
        all[0].Add(events);
        Assert.Equal(2, control.Lookups);
        Assert.Equal(new[] { all[0].Expected }, FireAll());
    }
}

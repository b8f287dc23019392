// Subscribes to a stand-in control's events, fires them, removes a handler, fires again, then
// disposes the provider and fires once more.
using System;
using SisLib;

class Program
{
    static void Main()
    {
        // Events creates the provider on first use, and the provider connects to the control only
        // once the first handler is added.
        var control = new SisControl.SisControl();
        _DSisEvents_Event events = control.Events;

        // Kept in a variable because removal matches by delegate equality; a second lambda with
        // the same body would remove nothing.
        _DSisEvents_AppCommandEventHandler onAppCommand = a => Console.WriteLine("AppCommand({0})", a);
        events.add_AppCommand(onAppCommand);
        events.add_SelectionChange((a, b, c) => Console.WriteLine("SelectionChange({0}, {1}, {2})", a, b, c));
        events.add_Snap((a, b, c) => Console.WriteLine("Snap({0}, {1}, {2})", a, b, c));

        Action<string> fireAll = when =>
        {
            Console.WriteLine("-- fired " + when);
            control.Fire(sink => sink.AppCommand("ZoomAll"));
            control.Fire(sink => sink.SelectionChange(3, 42, "Roads"));
            control.Fire(sink => sink.Snap(512.5, 1024.25, 0));
        };
        fireAll("with three handlers");
        events.remove_AppCommand(onAppCommand);
        fireAll("after removing the AppCommand handler");
        ((IDisposable)events).Dispose();
        // Dispose unadvised every sink, so only the header line prints here.
        fireAll("after Dispose");
    }
}

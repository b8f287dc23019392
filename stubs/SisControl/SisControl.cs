// Stand-in for the ActiveX control, which is a whole desktop mapping program and is not here. It
// offers the control's one connection point, for _DSisEvents, fires events to the advised sinks when
// told to, and creates the control's _DSisEvents_Event provider as the .NET Framework does for a
// control's wrapper, a step Mono lacks.
namespace SisControl
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using SisLib;

    public class SisControl : IConnectionPointContainer, IConnectionPoint
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly SortedDictionary<int, _DSisEvents> sinks = new SortedDictionary<int, _DSisEvents>();
        int lastCookie;
        _DSisEvents_Event events;

        /// <summary>The control's events, through one provider per control.</summary>
        public _DSisEvents_Event Events
        {
            get
            {
                if (events == null)
                {
                    var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                        typeof(_DSisEvents_Event), typeof(ComEventInterfaceAttribute));
                    events = (_DSisEvents_Event)Activator.CreateInstance(attribute.EventProvider, this);
                }
                return events;
            }
        }

        /// <summary>Calls raise on every advised sink, in the order they were advised.</summary>
        public void Fire(Action<_DSisEvents> raise)
        {
            foreach (var sink in new List<_DSisEvents>(sinks.Values))
                raise(sink);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DSisEvents).GUID)
                throw new COMException("No such connection point", CONNECT_E_NOCONNECTION);
            // The provider releases the point with Marshal.ReleaseComObject, which under Mono takes
            // only a COM object, so the point goes out as a COM wrapper of this control.
            IntPtr unknown = Marshal.GetIUnknownForObject(this);
            try
            {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ComPoint));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_DSisEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
                throw new COMException("No such connection", CONNECT_E_NOCONNECTION);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        /// <summary>A COM class with no members, so the wrapper routes every call back here.</summary>
        [ComImport, Guid("0D6A7F3E-6C1B-4F5A-9E2D-3B8C4A1F7E20")]
        class ComPoint { }
    }
}

// Stand-in for the Windows COM server that raises the dialog and timer events, which these
// machines lack. It is a real COM object to Mono: unmanaged memory whose first field points to a
// vtable of function pointers, with a connection point for each source interface that it is made
// to offer. It raises an event as the real source does, by DispId, on every advised sink, and it
// does the one step that Mono leaves out: making the event provider for an event interface.
namespace WelraVan.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ComSource
    {
        public const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);

        private readonly Dictionary<Guid, ConnectionPoint> m_Points = new Dictionary<Guid, ConnectionPoint>();

        /// <summary>
        /// The source offers a connection point for each of the given dispatch source interfaces.
        /// </summary>
        public ComSource(params Type[] sourceInterfaces)
        {
            foreach (Type sourceInterface in sourceInterfaces)
            {
                this.m_Points[sourceInterface.GUID] = new ConnectionPoint(sourceInterface);
            }
            ComStandIn container = new ComStandIn(typeof(IConnectionPointContainer), this);
            this.ComObject = Marshal.GetObjectForIUnknown(container.Pointer);
        }

        /// <summary>
        /// The runtime callable wrapper of the container, as a COM client holds it.
        /// </summary>
        public object ComObject { get; }

        public ConnectionPoint Point(Type sourceInterface)
        {
            return this.m_Points[sourceInterface.GUID];
        }

        /// <summary>
        /// What the CLR does on Windows when code uses an event interface of a COM object: make the
        /// provider that the interface's ComEventInterface attribute names over that object.
        /// </summary>
        public static TEvent EventInterface<TEvent>(object comObject)
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute) typeof(TEvent).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            return (TEvent) Activator.CreateInstance(attribute.EventProvider, comObject);
        }

        internal int FindConnectionPoint(ref Guid iid, out IntPtr point)
        {
            ConnectionPoint found;
            if (!this.m_Points.TryGetValue(iid, out found))
            {
                point = IntPtr.Zero;
                return CONNECT_E_NOCONNECTION;
            }
            found.StandIn.AddRef();
            point = found.StandIn.Pointer;
            return 0;
        }
    }

    public sealed class ConnectionPoint
    {
        private readonly Type m_SourceInterface;

        private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();

        private int m_NextCookie = 1;

        internal ConnectionPoint(Type sourceInterface)
        {
            this.m_SourceInterface = sourceInterface;
            this.StandIn = new ComStandIn(typeof(IConnectionPoint), this);
        }

        internal ComStandIn StandIn { get; }

        /// <summary>
        /// The COM reference count: what AddRef has given out and Release has not taken back.
        /// </summary>
        public int References
        {
            get { return this.StandIn.References; }
        }

        public IEnumerable<int> Cookies
        {
            get { return this.m_Sinks.Keys; }
        }

        /// <summary>
        /// Calls the member of the source interface that carries this DispId on every advised sink,
        /// in the order they were advised, and returns the arguments with what the sinks set in
        /// those passed by reference.
        /// </summary>
        public object[] Raise(int dispId, params object[] args)
        {
            foreach (MethodInfo member in this.m_SourceInterface.GetMethods())
            {
                DispIdAttribute id = (DispIdAttribute) Attribute.GetCustomAttribute(member, typeof(DispIdAttribute));
                if (id != null && id.Value == dispId)
                {
                    foreach (object sink in this.m_Sinks.Values)
                    {
                        member.Invoke(sink, args);
                    }
                }
            }
            return args;
        }

        internal int Advise(IntPtr sink, out int cookie)
        {
            cookie = this.m_NextCookie++;
            this.m_Sinks[cookie] = Marshal.GetObjectForIUnknown(sink);
            return 0;
        }

        internal int Unadvise(int cookie)
        {
            return this.m_Sinks.Remove(cookie) ? 0 : ComSource.CONNECT_E_NOCONNECTION;
        }
    }

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int QueryInterfaceCall(IntPtr self, ref Guid iid, out IntPtr result);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int CountCall(IntPtr self);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int NotImplementedCall(IntPtr self, IntPtr argument);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int FindConnectionPointCall(IntPtr self, ref Guid iid, out IntPtr point);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int AdviseCall(IntPtr self, IntPtr sink, out int cookie);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int UnadviseCall(IntPtr self, int cookie);

    /// <summary>
    /// One COM object in unmanaged memory: a vtable pointer, then a handle to this managed object,
    /// through which the vtable's functions reach the ConnectionPoint or ComSource it stands for.
    /// </summary>
    internal sealed class ComStandIn
    {
        private const int E_NOINTERFACE = unchecked((int) 0x80004002);

        private const int E_NOTIMPL = unchecked((int) 0x80004001);

        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        // The delegates stay referenced here for as long as the process runs, so that their
        // function pointers stay valid.
        private static readonly Delegate[] ContainerSlots =
        {
            new QueryInterfaceCall(QueryInterface), new CountCall(AddRef), new CountCall(Release),
            new NotImplementedCall(NotImplemented), // EnumConnectionPoints
            new FindConnectionPointCall(FindConnectionPoint),
        };

        private static readonly Delegate[] PointSlots =
        {
            new QueryInterfaceCall(QueryInterface), new CountCall(AddRef), new CountCall(Release),
            new NotImplementedCall(NotImplemented), // GetConnectionInterface
            new NotImplementedCall(NotImplemented), // GetConnectionPointContainer
            new AdviseCall(Advise), new UnadviseCall(Unadvise),
            new NotImplementedCall(NotImplemented), // EnumConnections
        };

        private static readonly IntPtr ContainerTable = Table(ContainerSlots);

        private static readonly IntPtr PointTable = Table(PointSlots);

        private readonly Guid m_Interface;

        private readonly object m_Owner;

        internal ComStandIn(Type comInterface, object owner)
        {
            this.m_Interface = comInterface.GUID;
            this.m_Owner = owner;
            this.Pointer = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Marshal.WriteIntPtr(this.Pointer, comInterface == typeof(IConnectionPoint) ? PointTable : ContainerTable);
            Marshal.WriteIntPtr(this.Pointer, IntPtr.Size, GCHandle.ToIntPtr(GCHandle.Alloc(this)));
        }

        internal IntPtr Pointer { get; }

        internal int References { get; private set; }

        internal int AddRef()
        {
            return ++this.References;
        }

        private static IntPtr Table(Delegate[] slots)
        {
            IntPtr table = Marshal.AllocHGlobal(slots.Length * IntPtr.Size);
            for (int i = 0; i < slots.Length; i++)
            {
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(slots[i]));
            }
            return table;
        }

        private static ComStandIn Of(IntPtr self)
        {
            return (ComStandIn) GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;
        }

        private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result)
        {
            ComStandIn standIn = Of(self);
            if (iid != IID_IUnknown && iid != standIn.m_Interface)
            {
                result = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            standIn.AddRef();
            result = self;
            return 0;
        }

        private static int AddRef(IntPtr self)
        {
            return Of(self).AddRef();
        }

        private static int Release(IntPtr self)
        {
            return --Of(self).References;
        }

        private static int NotImplemented(IntPtr self, IntPtr argument)
        {
            return E_NOTIMPL;
        }

        private static int FindConnectionPoint(IntPtr self, ref Guid iid, out IntPtr point)
        {
            return ((ComSource) Of(self).m_Owner).FindConnectionPoint(ref iid, out point);
        }

        private static int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            return ((ConnectionPoint) Of(self).m_Owner).Advise(sink, out cookie);
        }

        private static int Unadvise(IntPtr self, int cookie)
        {
            return ((ConnectionPoint) Of(self).m_Owner).Unadvise(cookie);
        }
    }
}

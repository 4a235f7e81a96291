/*
 * Declares the managed view of a COM formula object that takes and returns MathML, exposes layout,
 * style and symbol-size settings as mostly paired setter and getter calls, and exports its content
 * as XHTML, image files, metafiles, native handles, streams, arrays or raw bitmap data. IFmlObj
 * lists those calls with fixed DispIds, and FmlObjClass binds the same calls to a creatable COM
 * class whose method bodies all run in the COM object rather than in managed code. Event wiring is
 * kept apart: _IFmlObjEvents_EventProvider holds the object's IConnectionPointContainer, and its
 * Init looks up the connection point for the event interface and then creates the list for sink
 * helpers. The constructor must therefore run before Init, and Init before either of those two
 * fields is used. _IFmlObjEvents_SinkHelper is the hidden sink object, carrying a public int
 * cookie field.
 */
namespace fmlapiLib {
    using System;
    
    
    /// <summary>
    /// FHidden keeps the helper out of type-library browsers, and ClassInterfaceType.None stops the
    /// runtime from generating a class interface, so COM callers can reach it only through
    /// _IFmlObjEvents, the interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IFmlObjEvents_SinkHelper : _IFmlObjEvents {
        /// <summary>
        /// Public int slot that starts at zero; because it is a public field, code outside the
        /// helper can write or read it directly without any accessor.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink helper;
        /// callers in other assemblies cannot construct one.
        /// </summary>
        internal _IFmlObjEvents_SinkHelper() {
            // The explicit zero matches the default an int field would get anyway, so a fresh
            // helper reads 0 here until other code writes the field.
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _IFmlObjEvents_EventProvider : _IFmlObjEvents_Event, IDisposable {
        /// <summary>
        /// Set once by the constructor from the object it is given; Init calls through it with no
        /// null check, so it must be non-null by the time Init runs.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Stays null until Init finishes; because Init creates it only after FindConnectionPoint
        /// returns, a failed lookup leaves this field null as well.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Filled through the out argument of FindConnectionPoint inside Init and null before that,
        /// so nothing should use it until Init has completed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Resolves the event connection point and then creates the helper list, in that order; it
        /// reads the container field directly, so it depends on the constructor having stored a
        /// valid container.
        /// </summary>
        private void Init() {
            // Builds the interface ID to look up from a 16-byte table; the Guid(byte[])
            // constructor accepts exactly 16 bytes and throws ArgumentException for any other
            // length, so adding or removing an entry makes Init fail before any COM call.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        94,
                        230,
                        104,
                        49,
                        69,
                        106,
                        89,
                        72,
                        158,
                        65,
                        65,
                        90,
                        34,
                        139,
                        246,
                        166});
            // Asks the container for the connection point of that interface ID, passing the Guid
            // by ref as the COM signature requires; a failing HRESULT, such as when the object
            // offers no such connection point, is thrown as a COMException and ends Init before
            // the list below is created.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out this.m_ConnectionPoint);
            // A non-generic ArrayList accepts any object, so items come back typed as object and
            // must be cast when read back.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Only stores the container; no COM call happens here, so construction can fail on the
        /// cast alone, never on the connection-point lookup.
        /// </summary>
        public _IFmlObjEvents_EventProvider(object container) {
            // An object that does not implement IConnectionPointContainer, or a COM object whose
            // QueryInterface refuses it, throws InvalidCastException here, while null passes the
            // cast unchanged and later makes Init throw NullReferenceException.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Runs the provider's finalization cleanup straight away instead of waiting for the
        /// garbage collector to do it.
        /// </summary>
        public void Dispose() {
            // Cleanup runs first; if it throws, the SuppressFinalize call below is skipped and the
            // object remains registered for finalization.
            this.Finalize();
            // Takes the object off the finalization queue, so the garbage collector does not run
            // the same cleanup a second time after Dispose has already done it.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// ComImport with this Guid makes IFmlObj the managed description of an existing COM interface
    /// whose IID is that Guid; as a dual interface its calls can go through the vtable in
    /// declaration order or through IDispatch by DispId, so reordering, inserting or removing
    /// members, or changing a DispId, breaks callers on one path or the other.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("94B94AA3-718F-4F10-AC1F-8F1158A83CED")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IFmlObj {
        /// <summary>
        /// SetMathML (DispId 1) sends the MathML text in as a BSTR, marshaled one way only; since
        /// the method returns void without PreserveSig, a failing HRESULT from the object is thrown
        /// as an exception rather than returned to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SetMathML([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMathML);
        
        /// <summary>
        /// GetMathML hands the current MathML back through an out BSTR; the marshaler copies it
        /// into a managed string and frees the native BSTR, so the caller holds only the managed
        /// copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void GetMathML([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrMathML);
        
        /// <summary>
        /// Colors travel as OLE_COLOR mapped to uint; for an RGB value the least significant byte
        /// is red, then green, then blue, so pure red is 0x000000FF and pure blue is 0x00FF0000.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SetBackgroundColor([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrValue);
        
        /// <summary>
        /// Reads the background color back in the same OLE_COLOR layout; a value whose high byte is
        /// 0x80 is a system color index rather than an RGB triple, so its low bytes cannot be split
        /// into channels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void GetBackgroundColor([System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] out uint pclrValue);
        
        /// <summary>
        /// SetShowNesting takes a plain 32-bit int; the signature puts no range on the value, so
        /// any limits or checks are left to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SetShowNesting([System.Runtime.InteropServices.In()] int lValue);
        
        /// <summary>
        /// In the Set/Get pairs from DispId 1 to 34 each getter's DispId is one more than its
        /// setter's, as 5 and 6 here, and the value comes back through an out parameter matching
        /// the COM out argument rather than as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void GetShowNesting(out int plValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void SetShowReadOnly([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void GetShowReadOnly(out int plValue);
        
        /// <summary>
        /// Line spacing is passed as an int with no unit fixed by the signature, so the caller and
        /// the COM object must agree on what the number means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void SetLineSpacing([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void GetLineSpacing(out int plValue);
        
        /// <summary>
        /// SetScale and GetScale (DispIds 11 and 12) form their own pair, independent in this
        /// interface of the Dpi pair that follows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SetScale([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void GetScale(out int plValue);
        
        /// <summary>
        /// SetDpi (DispId 13) is a separate int setting from scale, with its own getter at DispId
        /// 14.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void SetDpi([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void GetDpi(out int plValue);
        
        /// <summary>
        /// The four indents, top, bottom, left and right, take DispIds 15 to 22 as consecutive
        /// Set/Get pairs, so each side can be written or read on its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void SetTopIndent([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void GetTopIndent(out int plValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void SetBottomIndent([System.Runtime.InteropServices.In()] int lValue);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void GetBottomIndent(out int plValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void SetLeftIndent([System.Runtime.InteropServices.In()] int lValue);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void GetLeftIndent(out int plValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void SetRightIndent([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void GetRightIndent(out int plValue);
        
        /// <summary>
        /// SetShowInvisibleElements (DispId 23) takes its setting as an int by value, like the
        /// other display switches above it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void SetShowInvisibleElements([System.Runtime.InteropServices.In()] int lValue);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void GetShowInvisibleElements(out int plValue);
        
        /// <summary>
        /// Style calls take the style index nStyle first and the value second; a value set with
        /// SetStyleFaceName(n, name) is read back by passing the same n to GetStyleFaceName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void SetStyleFaceName([System.Runtime.InteropServices.In()] int nStyle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFaceName);
        
        /// <summary>
        /// nStyle is marshaled in while the face name comes back as an out BSTR converted to a
        /// managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void GetStyleFaceName([System.Runtime.InteropServices.In()] int nStyle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrFaceName);
        
        /// <summary>
        /// SetStyleBold and GetStyleBold (DispIds 27 and 28) store an int per style index, so bold
        /// can differ from one style to another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void SetStyleBold([System.Runtime.InteropServices.In()] int nStyle, [System.Runtime.InteropServices.In()] int lValue);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void GetStyleBold([System.Runtime.InteropServices.In()] int nStyle, out int plValue);
        
        /// <summary>
        /// Italic is kept per style index with the same int shape as bold, at DispIds 29 and 30.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void SetStyleItalic([System.Runtime.InteropServices.In()] int nStyle, [System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void GetStyleItalic([System.Runtime.InteropServices.In()] int nStyle, out int plValue);
        
        /// <summary>
        /// SetStyleColor gives each style its own OLE_COLOR, independent of the background color
        /// set at DispId 3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void SetStyleColor([System.Runtime.InteropServices.In()] int nStyle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void GetStyleColor([System.Runtime.InteropServices.In()] int nStyle, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] out uint pclrValue);

        /// <summary>
        /// SetSymbolSize keys its value by nType, an index distinct from the nStyle used by the
        /// style calls above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void SetSymbolSize([System.Runtime.InteropServices.In()] int nType, [System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void GetSymbolSize([System.Runtime.InteropServices.In()] int nType, out int plValue);
        
        /// <summary>
        /// ExportXHTML, ExportImage and ExportEmf each take a destination path as a BSTR and return
        /// nothing, so success is shown only by the call finishing without an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void ExportXHTML([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void ExportImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void ExportEmf([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        /// <summary>
        /// ExportHEmf and ExportHBitmap hand back a native handle as OLE_HANDLE mapped to int, a
        /// 32-bit value rather than an IntPtr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void ExportHEmf([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] out int phValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void ExportHBitmap([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] out int phValue);
        
        /// <summary>
        /// GetCopyright (DispId 40) has no setter; its text comes back as an out BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void GetCopyright([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrValue);
        
        /// <summary>
        /// GetFormulatorLicenseInfo (DispId 41) returns an int through an out parameter and has no
        /// matching setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void GetFormulatorLicenseInfo(out int plValue);
        
        /// <summary>
        /// SetExpressionColor (DispId 42) is a setter with no matching getter; its value uses the
        /// same OLE_COLOR layout as the other color calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void SetExpressionColor([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrValue);
        
        /// <summary>
        /// ExportImage2Stream takes its target as an object marshaled as a bare IUnknown pointer
        /// together with a BSTR type string, so the runtime makes no check on which interfaces the
        /// target supports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        void ExportImage2Stream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnknown, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrType);
        
        /// <summary>
        /// ExportImage2Array returns its data as a VARIANT (UnmanagedType.Struct on an object),
        /// which the marshaler turns into the matching managed type; a SAFEARRAY, for instance,
        /// arrives as a managed array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void ExportImage2Array([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrType);
        
        /// <summary>
        /// ExportImage2BitmapInfo fills five out values in one call: width, height, stride and a
        /// pixel-format code as plain integers, and the pixel data as a VARIANT-marshaled object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void ExportImage2BitmapInfo(out int plWidth, out int plHeight, out int plStride, out uint pulPixelFormat, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pData);
    }
    
    /// <summary>
    /// ComImport with this Guid makes FmlObjClass a coclass whose Guid is the CLSID, so new
    /// FmlObjClass() asks COM to create the object and returns a runtime callable wrapper;
    /// FCanCreate marks it creatable, and the ComSourceInterfaces string lists event interfaces
    /// separated by NUL and ended by a double NUL, naming only _IFmlObjEvents here.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("fmlapiLib._IFmlObjEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("8AF7E5E8-F6A3-4C44-86B2-AC9408788B32")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FmlObjClass : IFmlObj, FmlObj, _IFmlObjEvents_Event {
        /// <summary>
        /// Every method below is virtual extern with InternalCall and no managed body; a call
        /// passes through the wrapper to the COM object, and each DispId repeats the one on the
        /// IFmlObj member of the same name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void SetMathML([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMathML);
        
        /// <summary>
        /// Because the class declares the member publicly, the MathML can be read from an
        /// FmlObjClass reference without first casting to IFmlObj.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void GetMathML([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrMathML);
        
        /// <summary>
        /// Takes an OLE_COLOR uint, so a managed color has to be packed into that red-green-blue
        /// byte order before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SetBackgroundColor([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void GetBackgroundColor([System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] out uint pclrValue);
        
        /// <summary>
        /// Nesting setting forwarded to the COM object with DispId 5, the same as the interface
        /// member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void SetShowNesting([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void GetShowNesting(out int plValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void SetShowReadOnly([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void GetShowReadOnly(out int plValue);
        
        /// <summary>
        /// The value is forwarded unchanged; the wrapper does no range check on the int before the
        /// COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void SetLineSpacing([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void GetLineSpacing(out int plValue);
        
        /// <summary>
        /// Scale setting forwarded with DispId 11; a late-bound IDispatch call using that DispId
        /// reaches the same COM method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void SetScale([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void GetScale(out int plValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void SetDpi([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void GetDpi(out int plValue);
        
        /// <summary>
        /// Top indent setter; the four indent setters in this class keep the DispIds 15, 17, 19 and
        /// 21 used by the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void SetTopIndent([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void GetTopIndent(out int plValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void SetBottomIndent([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void GetBottomIndent(out int plValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void SetLeftIndent([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void GetLeftIndent(out int plValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void SetRightIndent([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void GetRightIndent(out int plValue);
        
        /// <summary>
        /// Invisible-element setting forwarded as an int with DispId 23.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void SetShowInvisibleElements([System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void GetShowInvisibleElements(out int plValue);
        
        /// <summary>
        /// A null bstrFaceName is marshaled as a null BSTR; what that does is decided by the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void SetStyleFaceName([System.Runtime.InteropServices.In()] int nStyle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFaceName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void GetStyleFaceName([System.Runtime.InteropServices.In()] int nStyle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrFaceName);
        
        /// <summary>
        /// Per-style bold value forwarded with the style index first, keeping the parameter order
        /// of the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern void SetStyleBold([System.Runtime.InteropServices.In()] int nStyle, [System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern void GetStyleBold([System.Runtime.InteropServices.In()] int nStyle, out int plValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern void SetStyleItalic([System.Runtime.InteropServices.In()] int nStyle, [System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern void GetStyleItalic([System.Runtime.InteropServices.In()] int nStyle, out int plValue);
        
        /// <summary>
        /// Per-style color, OLE_COLOR as uint, keyed by nStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void SetStyleColor([System.Runtime.InteropServices.In()] int nStyle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void GetStyleColor([System.Runtime.InteropServices.In()] int nStyle, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] out uint pclrValue);
        
        /// <summary>
        /// Symbol size keyed by nType, forwarded with DispId 33.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern void SetSymbolSize([System.Runtime.InteropServices.In()] int nType, [System.Runtime.InteropServices.In()] int lValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern void GetSymbolSize([System.Runtime.InteropServices.In()] int nType, out int plValue);
        
        /// <summary>
        /// The path string is passed as a BSTR and resolved by the COM object itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern void ExportXHTML([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern void ExportImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern void ExportEmf([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        /// <summary>
        /// Returns the metafile handle as a 32-bit int through the out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern void ExportHEmf([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] out int phValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern void ExportHBitmap([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] out int phValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern void GetCopyright([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void GetFormulatorLicenseInfo(out int plValue);
        
        /// <summary>
        /// Expression color setter forwarded with DispId 42; this class, like the interface,
        /// declares no getter for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void SetExpressionColor([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrValue);
        
        /// <summary>
        /// The target object is handed over as an IUnknown pointer, so any COM object, or a managed
        /// object exposed to COM, may be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern void ExportImage2Stream([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnknown, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrType);
        
        /// <summary>
        /// The out object receives whatever managed type the returned VARIANT converts to, so
        /// callers must check or cast it before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void ExportImage2Array([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrType);
        
        /// <summary>
        /// Fills width, height, stride, pixel format and the data object in one call, with DispId
        /// 45 matching the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void ExportImage2BitmapInfo(out int plWidth, out int plHeight, out int plStride, out uint pulPixelFormat, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pData);
    }
}

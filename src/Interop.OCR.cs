/*
 * Declares COM interop types for an OCR component: two enums, interfaces and coclasses whose
 * extern methods are forwarded at runtime to the registered COM object, and an event provider that
 * looks up a connection point on that object. Callers create the component through the SpeedOCR or
 * Cls_OCR interface, which CoClassAttribute maps to SpeedOCRClass or Cls_OCRClass. The event
 * provider must be built with an object that implements IConnectionPointContainer before Init can
 * look up its connection point.
 */
namespace OCR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("E72D1BB9-3DD1-444A-8CDE-F59C039D9C19")]
    public enum MatchMode
    {
        
        正常 = 0,
        
        反转 = 1,
        
        任意 = 2,
    }
    
    [GuidAttribute("62C8F658-EEED-4654-A510-C98BA62A980D")]
    public enum Enum_PixelMode
    {
        
        BlackPixel = 0,
        
        WhitePixel = 1,
    }
    
    [ComImportAttribute()]
    [GuidAttribute("DA92D1C5-D3DF-40B8-B006-7B0EDCB97BEC")]
    [TypeLibTypeAttribute(4304)]
    public interface _SpeedOCR
    {
        
        /// <summary>
        /// All four arguments are passed both in and out, so the component can read the caller's
        /// values and overwrite them; the result comes back as a VARIANT unpacked into an object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809349)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        object GetROI([In()] [Out()] ref int nLeft, [In()] [Out()] ref int nTop, [In()] [Out()] ref int nWidth, [In()] [Out()] ref int nHeight);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809357)]
        void ReDraw();
    }
    
    /// <summary>
    /// Because of CoClassAttribute, writing new SpeedOCR() creates a SpeedOCRClass instance.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("DA92D1C5-D3DF-40B8-B006-7B0EDCB97BEC")]
    [CoClassAttribute(typeof(SpeedOCRClass))]
    public interface SpeedOCR : _SpeedOCR, __SpeedOCR_Event
    {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("7C510039-957A-4827-8080-DF18F368E97A")]
    [TypeLibTypeAttribute(4304)]
    public interface _Cls_OCR
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809344)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string DoOCR();
    }
    
    [ComImportAttribute()]
    [GuidAttribute("7C510039-957A-4827-8080-DF18F368E97A")]
    [CoClassAttribute(typeof(Cls_OCRClass))]
    public interface Cls_OCR : _Cls_OCR
    {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("9CEDDA13-4BFF-4187-B036-4BAEBC99472E")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FControl)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("OCR.__SpeedOCR\0\0")]
    public class SpeedOCRClass : _SpeedOCR, SpeedOCR, __SpeedOCR_Event
    {
        
        /// <summary>
        /// The DispId here must match the one on _SpeedOCR so both routes reach the same COM
        /// member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809349)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object GetROI([In()] [Out()] ref int nLeft, [In()] [Out()] ref int nTop, [In()] [Out()] ref int nWidth, [In()] [Out()] ref int nHeight);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809357)]
        public virtual extern void ReDraw();
    }
    
    [ComImportAttribute()]
    [GuidAttribute("91C7257D-3C14-4663-9180-91110DC433F2")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class Cls_OCRClass : _Cls_OCR, Cls_OCR
    {
        
        /// <summary>
        /// The returned BSTR is marshaled into a managed string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809344)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string DoOCR();
    }
    
    [ComImportAttribute()]
    [GuidAttribute("286A9710-3EA6-4291-BC68-A57D350F2CD5")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __SpeedOCR
    {
    }
    
    [TypeLibTypeAttribute(4144)]
    [GuidAttribute("0B42D6AA-384E-49F2-AF32-BE887FB98334")]
    [ComVisibleAttribute(false)]
    public interface __SpeedOCR_Event
    {
    }
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class __SpeedOCR_SinkHelper : __SpeedOCR
    {
        
        /// <summary>
        /// Set to 0 by the constructor; no other shown code changes it.
        /// </summary>
        public int m_dwCookie;
        
        internal __SpeedOCR_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class __SpeedOCR_EventProvider : OCR.__SpeedOCR_Event, IDisposable
    {
        
        /// <summary>
        /// Set only by the constructor; Init depends on it being present.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Must run after the constructor, because it reads m_ConnectionPointContainer; if the
        /// container is null, the call throws NullReferenceException.
        /// </summary>
        private void Init()
        {
            System.Guid _uuid = new System.Guid(new byte[] {
                        (( byte) (16)),
                        (( byte) (151)),
                        (( byte) (106)),
                        (( byte) (40)),
                        (( byte) (166)),
                        (( byte) (62)),
                        (( byte) (145)),
                        (( byte) (66)),
                        (( byte) (188)),
                        (( byte) (104)),
                        (( byte) (165)),
                        (( byte) (125)),
                        (( byte) (53)),
                        (( byte) (15)),
                        (( byte) (44)),
                        (( byte) (213))});
            // FindConnectionPoint fills m_ConnectionPoint for the GUID built above, and the COM
            // call fails if the container has no connection point for it.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out this.m_ConnectionPoint);
            // The sink list is created only here, so it stays null until Init has run.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public __SpeedOCR_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // This runs the finalizer logic once, straight away.
            this.Finalize();
            // Tells the GC not to finalize this object again, so the cleanup does not run twice.
            System.GC.SuppressFinalize(this);
        }
    }
}

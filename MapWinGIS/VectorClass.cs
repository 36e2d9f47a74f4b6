/*
 * Exposes a COM vector object to managed code. The class has no method bodies of its own, so the
 * runtime forwards each call to the COM object registered under this GUID, passing vectors as COM
 * interface pointers.
 */
namespace MapWinGIS {
    /// <summary>
    /// With ClassInterfaceType.None, callers reach members only through the implemented interfaces.
    /// FCanCreate allows creating the type with new.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("D226C4B1-C97C-469D-8CBC-8E3DF2139612")]
    [System.Runtime.InteropServices.ComImport()]
    public class VectorClass : IVector, Vector {
        
        /// <summary>
        /// Being extern with InternalCall, the implementation comes from COM. Late-bound callers
        /// use DispId 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Normalize();
        
        /// <summary>
        /// The argument is marshaled as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern double Dot([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector V);
        
        /// <summary>
        /// The result returns as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Vector CrossProduct([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector V);
    }
}

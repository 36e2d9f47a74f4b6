/*
 * Declares the managed view of a native vector object reached through COM, with each call
 * dispatched by its DispId. The Vector coclass interface extends it, so other code passes and
 * receives vectors as Vector.
 */
namespace MapWinGIS {
    /// <summary>
    /// COM-imported dispatch interface of the native vector object; the DispIds must match its
    /// dispatch table.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("3CC53610-4906-45E8-AC69-552A5541716B")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IVector {
        
        [System.Runtime.InteropServices.DispId(4)]
        void Normalize();
        
        /// <summary>
        /// The argument crosses as a COM interface pointer marked In, so it is passed into the call
        /// only and not marshalled back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        double Dot([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector V);
        
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Vector CrossProduct([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Vector V);
    }
}

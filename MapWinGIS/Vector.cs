namespace MapWinGIS {
    /// <summary>
    /// Coclass interface of VectorClass: it carries IVector's Guid, and "new Vector()" would create
    /// a VectorClass.
    /// </summary>
    [System.Runtime.InteropServices.CoClass(typeof(VectorClass))]
    [System.Runtime.InteropServices.Guid("3CC53610-4906-45E8-AC69-552A5541716B")]
    [System.Runtime.InteropServices.ComImport()]
    public interface Vector : IVector {
    }
}

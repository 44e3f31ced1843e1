/*
 * A callback for a changed unsigned 16-bit analog value, and kinds of file change numbered 0 to 3.
 */
namespace SOLNOTEC.Support {
    public delegate void SOLNOTECAnalogChanged(ushort analog);

    public enum SOLNOTECFileChange {
        Created = 0,
        Changed = 1,
        Deleted = 2,
        Renamed = 3,
    }
}

namespace TorbeVel.Library
{
    public enum SPIF : uint
    {
        None = 0x00,
        SPIF_UPDATEINIFILE = 0x01,
        SPIF_SENDCHANGE = 0x02,
        /// <summary>
        /// Shares 0x02 with SPIF_SENDCHANGE, so both names set the same flag.
        /// </summary>
        SPIF_SENDWININICHANGE = 0x02
    }

    /// <summary>
    /// Action codes for the system parameters call.
    /// </summary>
    public enum SPI : uint
    {
        SPI_SETDOUBLECLICKTIME = 0x0020,
        SPI_GETMOUSESPEED = 0x0070,
        SPI_SETMOUSESPEED = 0x0071
    }
}

/*
 * Defines two COM-visible enumerations, each with a fixed GUID, that give names to integer codes.
 */
using System;

namespace SDOv23
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("017D60F5-9F37-4BCE-A9AC-FF48A19CB5C4")]
    public enum sdoReconcillationType
    {
        /// <summary>
        /// sdoNotApplicable and sdoUnReconciled both equal 0, so a 0 read back cannot tell them
        /// apart.
        /// </summary>
        sdoNotApplicable = 0,
        sdoUnReconciled = 0,
        sdoReconciled = 1
    };
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("CB963EE7-4267-4B0D-B16E-6AFCB7A03817")]
    public enum sdoProgramType
    {
        /// <summary>
        /// Every value is a distinct power of two, although the members are not listed in numeric
        /// order.
        /// </summary>
        sdoProgramInstant = 16,
        sdoProgramInstantplus = 64,
        sdoProgramClientMgr = 128,
        sdoProgramFincon = 1,
        sdoProgramBook = 8,
        sdoProgramAccplus = 2,
        sdoProgramAccount = 4,
        sdoProgramStartUp = 1024
    };
}

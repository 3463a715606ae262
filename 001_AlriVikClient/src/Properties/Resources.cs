// Missing art: each image the forms read is a blank placeholder bitmap of the same name.
using System.Drawing;

namespace AlriVik.Client.Properties
{
    /// <summary>
    /// 窗体使用的图片资源（空白占位图）
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Blank builds a new 16 by 16 bitmap on every call, and every property below forwards to
        /// it, so two reads of one property return two separate objects.
        /// </summary>
        private static Bitmap Blank()
        {
            // With no pixel format given, the Bitmap constructor uses 32 bits per pixel with
            // alpha, so its pixels start fully transparent.
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Bitmap is disposable, and each getter allocates a new one, so every read creates its own
        /// image that the caller then owns and must dispose or hand to a control.
        /// </summary>
        internal static Bitmap Add { get { return Blank(); } }
        internal static Bitmap AdjStorage { get { return Blank(); } }
        internal static Bitmap Bill3 { get { return Blank(); } }
        internal static Bitmap BillsList { get { return Blank(); } }
        internal static Bitmap Check { get { return Blank(); } }
        internal static Bitmap Clear { get { return Blank(); } }
        internal static Bitmap Copy { get { return Blank(); } }
        internal static Bitmap Custom { get { return Blank(); } }
        internal static Bitmap Delete { get { return Blank(); } }
        internal static Bitmap Dictionary { get { return Blank(); } }
        internal static Bitmap Edit { get { return Blank(); } }
        internal static Bitmap Exit { get { return Blank(); } }
        internal static Bitmap Export { get { return Blank(); } }
        internal static Bitmap Find { get { return Blank(); } }
        internal static Bitmap Help { get { return Blank(); } }
        internal static Bitmap InAccounts { get { return Blank(); } }
        internal static Bitmap InStock { get { return Blank(); } }
        /// <summary>
        /// Background images come from the same factory, so they are 16 by 16 like the icons, and a
        /// form that stretches or tiles them scales up from that size.
        /// </summary>
        internal static Bitmap JalvoLiaBG { get { return Blank(); } }
        internal static Bitmap LoginBg1 { get { return Blank(); } }
        internal static Bitmap Money { get { return Blank(); } }
        internal static Bitmap OutAccounts { get { return Blank(); } }
        internal static Bitmap Payment { get { return Blank(); } }
        internal static Bitmap Preview { get { return Blank(); } }
        internal static Bitmap Print { get { return Blank(); } }
        internal static Bitmap Processing { get { return Blank(); } }
        internal static Bitmap QQ { get { return Blank(); } }
        internal static Bitmap RetailCK { get { return Blank(); } }
        internal static Bitmap Save { get { return Blank(); } }
        internal static Bitmap Search { get { return Blank(); } }
        internal static Bitmap Storage { get { return Blank(); } }
        internal static Bitmap SystemSetting { get { return Blank(); } }
        internal static Bitmap TransWH { get { return Blank(); } }
        internal static Bitmap UnCheck { get { return Blank(); } }
        internal static Bitmap Users { get { return Blank(); } }
        /// <summary>
        /// All properties share Blank, so changing its size or format changes every image these
        /// forms read at once.
        /// </summary>
        internal static Bitmap WareHouse { get { return Blank(); } }
    }
}

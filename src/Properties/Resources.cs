/*
 * Exposes the connection diagrams as static Bitmap properties, and each getter builds a new 1×1
 * bitmap through Placeholder. Each name joins a connector (angle, double_angle, single_angle,
 * plate, single_plate, tee), a coped or uncoped word for the angle_ and plate_ groups, and a pair
 * of bolted/welded words. Every pair has a _materials variant, but only the angle_ and plate_
 * groups have a _loads variant. Nothing is cached, so two reads of the same property never return
 * the same object.
 */
using System.Drawing;

namespace Connections.Properties
{
    /// <summary>
    /// The connection diagrams shown on the input tabs. The drawings themselves are not part of
    /// this repository: each is a blank one-pixel placeholder bitmap.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Creates a new Bitmap on every call. Because each property returns it directly, the
        /// reader owns that image and disposes of it, since a GDI+ Bitmap holds unmanaged handles.
        /// </summary>
        private static Bitmap Placeholder()
        {
            // The width-and-height constructor gives a 32 bpp ARGB image whose single pixel starts
            // fully transparent.
            return new Bitmap(1, 1);
        }

        /// <summary>
        /// Coped angle: four bolted/welded pairs, each with a diagram, a _loads and a _materials
        /// variant. The plate groups only ever start with welded, matching CalculationsService,
        /// which never bolts a single plate to its support, so the first word names the support
        /// side and the second the beam side.
        /// </summary>
        internal static Bitmap angle_coped_bolted_bolted { get { return Placeholder(); } }
        internal static Bitmap angle_coped_bolted_bolted_loads { get { return Placeholder(); } }
        internal static Bitmap angle_coped_bolted_bolted_materials { get { return Placeholder(); } }
        internal static Bitmap angle_coped_bolted_welded { get { return Placeholder(); } }
        internal static Bitmap angle_coped_bolted_welded_loads { get { return Placeholder(); } }
        internal static Bitmap angle_coped_bolted_welded_materials { get { return Placeholder(); } }
        internal static Bitmap angle_coped_welded_bolted { get { return Placeholder(); } }
        internal static Bitmap angle_coped_welded_bolted_loads { get { return Placeholder(); } }
        internal static Bitmap angle_coped_welded_bolted_materials { get { return Placeholder(); } }
        internal static Bitmap angle_coped_welded_welded { get { return Placeholder(); } }
        internal static Bitmap angle_coped_welded_welded_loads { get { return Placeholder(); } }
        internal static Bitmap angle_coped_welded_welded_materials { get { return Placeholder(); } }
        /// <summary>
        /// Uncoped angle: the same twelve entries as the coped set.
        /// </summary>
        internal static Bitmap angle_uncoped_bolted_bolted { get { return Placeholder(); } }
        internal static Bitmap angle_uncoped_bolted_bolted_loads { get { return Placeholder(); } }
        internal static Bitmap angle_uncoped_bolted_bolted_materials { get { return Placeholder(); } }
        internal static Bitmap angle_uncoped_bolted_welded { get { return Placeholder(); } }
        internal static Bitmap angle_uncoped_bolted_welded_loads { get { return Placeholder(); } }
        internal static Bitmap angle_uncoped_bolted_welded_materials { get { return Placeholder(); } }
        internal static Bitmap angle_uncoped_welded_bolted { get { return Placeholder(); } }
        internal static Bitmap angle_uncoped_welded_bolted_loads { get { return Placeholder(); } }
        internal static Bitmap angle_uncoped_welded_bolted_materials { get { return Placeholder(); } }
        internal static Bitmap angle_uncoped_welded_welded { get { return Placeholder(); } }
        internal static Bitmap angle_uncoped_welded_welded_loads { get { return Placeholder(); } }
        internal static Bitmap angle_uncoped_welded_welded_materials { get { return Placeholder(); } }
        /// <summary>
        /// Double angle: four pairs with a diagram and a _materials variant only, and no cope or
        /// _loads variant.
        /// </summary>
        internal static Bitmap double_angle_bolted_bolted { get { return Placeholder(); } }
        internal static Bitmap double_angle_bolted_bolted_materials { get { return Placeholder(); } }
        internal static Bitmap double_angle_bolted_welded { get { return Placeholder(); } }
        internal static Bitmap double_angle_bolted_welded_materials { get { return Placeholder(); } }
        internal static Bitmap double_angle_welded_bolted { get { return Placeholder(); } }
        internal static Bitmap double_angle_welded_bolted_materials { get { return Placeholder(); } }
        internal static Bitmap double_angle_welded_welded { get { return Placeholder(); } }
        internal static Bitmap double_angle_welded_welded_materials { get { return Placeholder(); } }
        /// <summary>
        /// Coped plate: only welded_bolted and welded_welded, each with _loads and _materials.
        /// </summary>
        internal static Bitmap plate_coped_welded_bolted { get { return Placeholder(); } }
        internal static Bitmap plate_coped_welded_bolted_loads { get { return Placeholder(); } }
        internal static Bitmap plate_coped_welded_bolted_materials { get { return Placeholder(); } }
        internal static Bitmap plate_coped_welded_welded { get { return Placeholder(); } }
        internal static Bitmap plate_coped_welded_welded_loads { get { return Placeholder(); } }
        internal static Bitmap plate_coped_welded_welded_materials { get { return Placeholder(); } }
        /// <summary>
        /// Uncoped plate: the same six entries as the coped plate set.
        /// </summary>
        internal static Bitmap plate_uncoped_welded_bolted { get { return Placeholder(); } }
        internal static Bitmap plate_uncoped_welded_bolted_loads { get { return Placeholder(); } }
        internal static Bitmap plate_uncoped_welded_bolted_materials { get { return Placeholder(); } }
        internal static Bitmap plate_uncoped_welded_welded { get { return Placeholder(); } }
        internal static Bitmap plate_uncoped_welded_welded_loads { get { return Placeholder(); } }
        internal static Bitmap plate_uncoped_welded_welded_materials { get { return Placeholder(); } }
        /// <summary>
        /// Single angle: four pairs laid out like the double-angle set.
        /// </summary>
        internal static Bitmap single_angle_bolted_bolted { get { return Placeholder(); } }
        internal static Bitmap single_angle_bolted_bolted_materials { get { return Placeholder(); } }
        internal static Bitmap single_angle_bolted_welded { get { return Placeholder(); } }
        internal static Bitmap single_angle_bolted_welded_materials { get { return Placeholder(); } }
        internal static Bitmap single_angle_welded_bolted { get { return Placeholder(); } }
        internal static Bitmap single_angle_welded_bolted_materials { get { return Placeholder(); } }
        internal static Bitmap single_angle_welded_welded { get { return Placeholder(); } }
        internal static Bitmap single_angle_welded_welded_materials { get { return Placeholder(); } }
        /// <summary>
        /// Single plate: two pairs, both welded to the support, with _materials only.
        /// </summary>
        internal static Bitmap single_plate_welded_bolted { get { return Placeholder(); } }
        internal static Bitmap single_plate_welded_bolted_materials { get { return Placeholder(); } }
        internal static Bitmap single_plate_welded_welded { get { return Placeholder(); } }
        internal static Bitmap single_plate_welded_welded_materials { get { return Placeholder(); } }
        /// <summary>
        /// Tee: four pairs with a diagram and a _materials variant, and no cope or _loads variant.
        /// </summary>
        internal static Bitmap tee_bolted_bolted { get { return Placeholder(); } }
        internal static Bitmap tee_bolted_bolted_materials { get { return Placeholder(); } }
        internal static Bitmap tee_bolted_welded { get { return Placeholder(); } }
        internal static Bitmap tee_bolted_welded_materials { get { return Placeholder(); } }
        internal static Bitmap tee_welded_bolted { get { return Placeholder(); } }
        internal static Bitmap tee_welded_bolted_materials { get { return Placeholder(); } }
        internal static Bitmap tee_welded_welded { get { return Placeholder(); } }
        internal static Bitmap tee_welded_welded_materials { get { return Placeholder(); } }
    }
}

/*
 * Exposes the assembly's embedded images by name through one shared ResourceManager, which is
 * created on first use. Each property asks that manager for the resource of its own name and casts
 * the result to a Bitmap. A property whose name has no resource in the file returns null, because
 * GetObject gives null for an unknown name.
 */
namespace iReckoner.Properties {
    /// <summary>
    ///   Images of the program's own resources (Resources.resx): the map marker "yellow", the
    ///   button glyph "revert" and the master toolbar's button glyphs.
    /// </summary>
    internal class Resources {
        static global::System.Resources.ResourceManager resourceMan;
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is built lazily on the first property read and then reused by every
                // later call, so lookups never rebuild it.
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("iReckoner.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
        /// <summary>
        /// The cast works only because each of these resources is stored as an image, and a cast of
        /// null passes null through.
        /// </summary>
        internal static System.Drawing.Bitmap yellow { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("yellow"); } }
        internal static System.Drawing.Bitmap revert { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("revert"); } }
        internal static System.Drawing.Bitmap Close { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Close"); } }
        internal static System.Drawing.Bitmap AddValidation { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("AddValidation"); } }
        internal static System.Drawing.Bitmap reset { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("reset"); } }
        internal static System.Drawing.Bitmap Save { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Save"); } }
        internal static System.Drawing.Bitmap Next { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Next"); } }
        internal static System.Drawing.Bitmap Previous { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Previous"); } }
        internal static System.Drawing.Bitmap addAuto { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("addAuto"); } }
    }
}

namespace iReckoner.Properties {
    /// <summary>
    ///   Images of the program's own resources (Resources.resx): the map marker "yellow" and the
    ///   button glyph "revert".
    /// </summary>
    internal class Resources {
        static global::System.Resources.ResourceManager resourceMan;
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("iReckoner.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
        internal static System.Drawing.Bitmap yellow { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("yellow"); } }
        internal static System.Drawing.Bitmap revert { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("revert"); } }
    }
}

/*
 * Exposes five bitmaps stored in the assembly's Reporting.R3.Properties.Resources resource set.
 * One ResourceManager is created on the first read of ResourceManager and then reused. Each image
 * property asks it for the named object on every access and casts the result to Bitmap.
 */
namespace Reporting.R3.Properties {
    /// <summary>
    ///   The images of the report screens (Resources.resx beside this file).
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Reporting.R3.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap easymoblog {
            // GetObject returns null for a name that has no resource, and the cast then yields
            // null rather than throwing.
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("easymoblog"))); }
        }
        
        internal static System.Drawing.Bitmap agt_action_success {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("agt_action_success"))); }
        }
        
        internal static System.Drawing.Bitmap delete {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete"))); }
        }
        
        internal static System.Drawing.Bitmap cancle {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cancle"))); }
        }
        
        internal static System.Drawing.Bitmap marker {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("marker"))); }
        }
    }
}

namespace LibControls.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class for the button images of VisibleLightControl.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("LibControls.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap save1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save1")));
            }
        }
        
        internal static System.Drawing.Bitmap save11 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save11")));
            }
        }
        
        internal static System.Drawing.Bitmap _1and1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("1and1")));
            }
        }
        
        internal static System.Drawing.Bitmap _1and11 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("1and11")));
            }
        }
        
        internal static System.Drawing.Bitmap left {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("left")));
            }
        }
        
        internal static System.Drawing.Bitmap left1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("left1")));
            }
        }
        
        internal static System.Drawing.Bitmap right {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("right")));
            }
        }
        
        internal static System.Drawing.Bitmap right1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("right1")));
            }
        }
        
        internal static System.Drawing.Bitmap large {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("large")));
            }
        }
        
        internal static System.Drawing.Bitmap large1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("large1")));
            }
        }
        
        internal static System.Drawing.Bitmap small {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("small")));
            }
        }
        
        internal static System.Drawing.Bitmap small1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("small1")));
            }
        }
    }
}

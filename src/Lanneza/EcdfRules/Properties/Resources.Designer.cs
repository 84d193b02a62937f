using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Xml.Serialization;



namespace Lanneza.EcdfRules.Properties
{
    [GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0"), DebuggerNonUserCode(), CompilerGenerated()]
    internal class Resources{
        private static ResourceManager resourceMan;
        
        private static CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new ResourceManager("Lanneza.EcdfRules.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
}

#pragma warning disable 1591

namespace MiveNia.Data.Ares {
	
	
	/// <summary>
	///  This should be the last item in the file, as it has
	///  to come after all the sub-classes have been declared
	///  so that they can be properly initialized.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
        
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public Resource() {
        }
        
        public class Attribute {
            
            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public class String {
            
            // aapt resource value: 0x7f010000
            public static int ApplicationName = 2130771968;
            
            // aapt resource value: 0x7f010001
            public static int Hello = 2130771969;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
    }
}
#pragma warning restore 1591

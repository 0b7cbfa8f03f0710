#pragma warning disable 1591
namespace MibeNix.Droid
{
	
	
	public partial class Resource
	{
		
		public partial class Style
		{
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public partial class Xml
		{
			
			// aapt resource value: 0x7f070000
			public const int aid_list = 2131230720;
			
			// aapt resource value: 0x7f070001
			public const int network_security_config = 2131230721;
			
			// aapt resource value: 0x7f070002
			public const int pw_provider_paths = 2131230722;
			
			// aapt resource value: 0x7f070003
			public const int shortcuts = 2131230723;
			
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
	}
}
#pragma warning restore 1591

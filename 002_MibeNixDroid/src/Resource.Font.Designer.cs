#pragma warning disable 1591

namespace MibeNix.Droid
{
	public partial class Resource
	{

		public partial class Drawable
		{
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public partial class Font
		{
			// aapt resource value: 0x7f040000
			public const int ArialAMUBold = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int ArialAMUBoldItalic = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int ArialAMURegular = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int ArialAMURegular8974 = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int ArialAMURegularItalic = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int arialv2 = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int arnamu = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int barak = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int FredokaOneRegular = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int freesans = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int RobotoBlack = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int RobotoBlackItalic = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int RobotoBold = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int RobotoBoldItalic = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int RobotoItalic = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int RobotoLight = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int RobotoLightItalic = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int RobotoMedium = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int RobotoMediumItalic = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int RobotoRegular = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int RobotoThin = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int RobotoThinItalic = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int Tahoma = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int yenoh = 2130968599;
			
			static Font()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Font()
			{
			}
		}
	}
}
#pragma warning restore 1591

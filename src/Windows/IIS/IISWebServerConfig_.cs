/*
 * Gives Java callers the class object that __IISWebServerConfig keeps in its static staticClass
 * field.
 */
namespace JALNEFEN.Windows.IIS
{

	// Generated from JALNEFEN.Windows.IIS.IISWebServerConfig
	public class IISWebServerConfig_
	{
		
		public static global::java.lang.Class _class
		{
			get
			{
				return global::JALNEFEN.Windows.IIS.__IISWebServerConfig.staticClass;
			}
		}
		
		// Java proxies
		public IISWebServerConfig_()
		{
		}
	}
}

/*
 * Marker with no data that tags the classes whose extension methods DtoConverter registers.
 */
using System;

namespace ClientInterface.Internal
{
	public class DtoExtensionAttribute : Attribute 
	{
		public DtoExtensionAttribute ()
		{
		}
	}
}

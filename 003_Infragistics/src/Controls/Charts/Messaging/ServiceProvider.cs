/*
 * String-keyed service registry. AddService replaces any existing entry for the same key.
 * GetService throws KeyNotFoundException for an unknown key instead of returning null.
 */
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class ServiceProvider 
	{
		private System.Collections.Generic.Dictionary<string, object> _dict = new System.Collections.Generic.Dictionary<string, object>();
		
        
		public void AddService(string key, object service)
		{
			this._dict[key] = service;
		}


		public object GetService(string key)
		{
			return this._dict[key];
		}

	}

}

/*
 * Holds one audio device's numeric ID, given at construction, together with its name, its record
 * input names and a chosen input name, each exposed as a settable property.
 */
using System.Collections.Generic;
using Un4seen.Bass;

namespace SolveTix.Audio
{
	public class Device
	{
		private int _deviceid;
		private string _devicename;

		private string _recordinputname;
		/// <summary>
		/// Starts as an empty list, so callers can add inputs at once, and the setter can replace
		/// it outright.
		/// </summary>
		private List<string> _recordinputs = new List<string>();

		public Device(int deviceid)
		{
			_deviceid = deviceid;
		}
		
		public string DeviceName
		{
			get { return _devicename; }
			set { _devicename = value; }
		}

		public int DeviceID
		{
			get { return _deviceid; }
			set { _deviceid = value; }
		}

		public List<string> RecordInputs
		{
			get { return _recordinputs; }
			set { _recordinputs = value; }
		}

		public string RecordInputname
		{
			get { return _recordinputname; }
			set { _recordinputname = value; }
		}
	}
}

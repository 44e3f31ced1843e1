using System.Collections.Generic;

using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.Device
{
	/// <summary>
	/// A device served as a list of buttons on its owner; the kind of list is the subclass's newList.
	/// </summary>
	public abstract class CPLLCSDKDeviceButtonList : CPLLCSDKDeviceExtension
	{
		private readonly ICPLLCOwner owner;
		private readonly SOLNOTECListButtonsDevice device;
		protected CPLLCSDKExtensionUIButtonList _list;

		protected CPLLCSDKDeviceButtonList(ICPLLCOwner owner, SOLNOTECListButtonsDevice device, string item, int number)
			: base(owner, device)
		{
			this.owner = owner;
			this.device = device;
			// newList runs inside this base constructor, before any subclass constructor body and
			// before a caller can set onConsole, so subclass fields and logging are not ready yet.
			_list = newList(item, number);
		}

		protected abstract CPLLCSDKExtensionUIButtonList newList(string item, int number);

		protected string typeName() => GetType().Name;

		protected SOLNOTECListButtonsDevice getDevice() => device;

		protected ICPLLCOwner getOwner() => owner;

		protected override IEnumerable<CPLLCSDKExtensionUIBase> items()
		{
			// The field is read on each enumeration, so Link, Update and Dispose all act on
			// whatever _list holds at that time.
			yield return _list;
		}
	}
}

/*
 * Builds a button-list device whose list is an interlock list: the newList override creates it,
 * and Current and setMode reach it through _list by a cast.
 */
using SOLNOTEC.SDK.Device;

using SOLNOTEC.BaseClass;

namespace SOLNOTEC.SDK.Device 
{
	public class CPLLCSDKDeviceListInterlock : CPLLCSDKDeviceButtonList 
	{
		public CPLLCSDKDeviceListInterlock(ICPLLCOwner owner, SOLNOTECListButtonsDevice device, string item,int number=10) 
		: base(owner,device,item,number)
		{
		}
		protected override SDK.Extension.CPLLCSDKExtensionUIButtonList newList(string item, int number)
		{
			onConsole?.Invoke(string.Format(typeName() +"[{0}].newList({1},{2})\n",getDevice().Name,item,number));

			return new SDK.Extension.CPLLCSDKExtensionUIListInterlock(this.getOwner(),this.getDevice().coverType,100,item,number);
        }

		/// <summary>
		/// Yields an empty string when _list is null or not an interlock list.
		/// </summary>
		public string Current => (_list as SDK.Extension.CPLLCSDKExtensionUIListInterlock)?.Current ?? string.Empty;

		public void setMode(string mode) 
		{
			// The message is logged even when the cast fails and no mode is set.
			onConsole?.Invoke(typeName() +"[" + getDevice().Name +"].setMode("+mode);

			(_list as SDK.Extension.CPLLCSDKExtensionUIListInterlock)?.setMode(mode);
		}
    }
}

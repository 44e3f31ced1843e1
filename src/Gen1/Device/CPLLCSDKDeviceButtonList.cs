using System;

using Crestron.DeviceDrivers.SDK.EntityModel;

using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.Device
{
	/// <summary>
	/// A device served as a list of buttons on its owner; the kind of list is the subclass's newList.
	/// </summary>
	public abstract class CPLLCSDKDeviceButtonList : ICPLLCDevice, ICPLLCDeviceExtension, IDisposable
	{
		private readonly ICPLLCOwner owner;
		private readonly SOLNOTECListButtonsDevice device;
		protected CPLLCSDKExtensionUIButtonList _list;

		protected CPLLCSDKDeviceButtonList(ICPLLCOwner owner, SOLNOTECListButtonsDevice device, string item, int number)
		{
			this.owner = owner;
			this.device = device;
			_list = newList(item, number);
		}

		protected abstract CPLLCSDKExtensionUIButtonList newList(string item, int number);

		public Action<string> onConsole { get; set; }

		protected string ObjTypeOfOwner() => GetType().Name;

		protected SOLNOTECListButtonsDevice DeviceOfOwner() => device;

		protected ICPLLCOwner OwnerOfOwner() => owner;

		/// <summary>
		/// The device, which tells the type its buttons are shown as.
		/// </summary>
		protected SOLNOTECListButtonsDevice OwnerOfItemType() => device;

		public void Link()
		{
			onConsole?.Invoke($"Linking {device.Name}");
			_list.initializeUI();
			((BaseDriverEntity)owner.Entity).RaiseDefinitionChangedEvent();
			Update();
		}

		public void Update()
		{
			onConsole?.Invoke($"Updating {device.Name}");
			_list.updateUI();
		}

		public void licenseStateChanged(bool state)
		{
			onConsole?.Invoke($"licenseStateChanged to {state} for {device.Name}");
		}

		public void RetrieveAttributes()
		{
			onConsole?.Invoke($"Retrieving attributes for {device.Name}");
		}

		public void Dispose()
		{
			onConsole?.Invoke($"Disposing {device.Name}");
			_list.removeProperties();
		}

		public void establishAttributes(DelegateDataDrivenConfigurationController.ApplyConfigurationItemValuesFunc func)
		{
			onConsole?.Invoke($"Establishing attributes for {device.Name}");
		}

		public void establishActions()
		{
			onConsole?.Invoke($"Establishing actions for {device.Name}");
		}

		public void establishEvents()
		{
			onConsole?.Invoke($"Establishing events for {device.Name}");
		}

		public void handleInitialization()
		{
			onConsole?.Invoke($"handleInitialization {device.Name}");
		}
	}
}

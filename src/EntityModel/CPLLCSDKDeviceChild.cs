/*
 * Wraps one SOLNOTECBaseDevice as a child extension that copies its parent's args, resources,
 * testing and license flags, and builds a CPLLCSDKDeviceModel that does the device work. Link,
 * Update, licenseStateChanged and Remove each log a console message and forward to that model.
 * Link should run before the others, because it is where the model receives this child's console
 * and exception handlers.
 */
using System;
using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.EntityModel
{
  public class CPLLCSDKDeviceChild : CPLLCSDKExtensionBase
  {
    /// <summary>
    /// When set, this receives every exception passed to onException, and the base handling is
    /// skipped.
    /// </summary>
    public Action<string, Exception> onChildException;
    private SOLNOTECBaseDevice child;
    private CPLLCSDKDeviceModel model;
    private CPLLCSDKExtensionBase parent;

    public CPLLCSDKDeviceChild(CPLLCSDKExtensionBase parent, SOLNOTECBaseDevice device, string id) : base(parent.Args,
      parent.Resources, id)
    {
      setParent(parent);
      setChild(device);
      Device = device;
      // The model casts its owner's Entity to BaseDriverEntity, so pointing Entity at this child
      // makes the model raise its definition and property events here.
      Entity = this;
      Base = this;
      isTesting = parent.isTesting;
      isLicensed = parent.isLicensed;
      isEnabled = true;
      Settings.isExtension = false;
      // The model is built last because its constructor reads Settings, which the line above has
      // just adjusted.
      setModel(new CPLLCSDKDeviceModel(this, device));
    }

    public SOLNOTECBaseDevice Child
    {
      get { return child; }
    }

    private void setChild(SOLNOTECBaseDevice value)
    {
      child = value;
    }

    public CPLLCSDKDeviceModel Model
    {
      get { return model; }
    }

    private void setModel(CPLLCSDKDeviceModel value)
    {
      model = value;
    }

    internal CPLLCSDKExtensionBase getParent()
    {
      return parent;
    }

    internal void setParent(CPLLCSDKExtensionBase value)
    {
      parent = value;
    }

    public void Link()
    {
      onConsole?.Invoke(EncodedStrings.Get(397319082) + Child.Name + EncodedStrings.Get(397389041));
      Model.onConsole = toConsole;
      // This passes the overridden onException, so exceptions raised by the model still reach
      // onChildException when it is set.
      Model.onException = onException;
      Model.Link();
    }

    public void Update()
    {
      onConsole?.Invoke(EncodedStrings.Get(397319082) + Child.Name + EncodedStrings.Get(397386750));
      Model.Update();
    }

    public override void licenseStateChanged(bool state)
    {
      onConsole?.Invoke(string.Format(EncodedStrings.Get(397319095), Child.Name, state));
      // The flag is stored before the model is told, because the model's Update returns early
      // unless the owner reports isLicensed.
      isLicensed = state;
      Model.licenseStateChanged(state);
    }

    public override void onException(string area, Exception ex)
    {
      if (onChildException != null)
      {
        onChildException(area, ex);
        return;
      }

      base.onException(area, ex);
    }

    public void Remove()
    {
      onConsole?.Invoke(EncodedStrings.Get(397319082) + Child.Name + EncodedStrings.Get(397383322));
      // Disposing the model stops the owner's polling and disposes the capabilities.
      Model.Dispose();
    }
  }
}

using System;
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using SOLNOTEC.BaseClass.EntityModel;
using SOLNOTEC.BaseClass.EntityModel.AV;

namespace SOLNOTEC.SDK.EntityModel
{
  public partial class CPLLCSDKCapabilities : IDisposable
  {
    private sealed partial class fe
    {
      internal object emd(IDictionary<string, DriverEntityValue> b)
      {
        if (elx.onEnableIsAudioActive == null)
        {
          return DriverEntityCommandResult.Failure;
        }

        elx.onEnableIsAudioActive();

        return null;
      }

      internal object eme(IDictionary<string, DriverEntityValue> b)
      {
        if (elx.onEnableIsAudioClipping == null)
        {
          return DriverEntityCommandResult.Failure;
        }

        elx.onEnableIsAudioClipping();

        return null;
      }
    }

    private sealed partial class fe
    {
      public SOLNOTECMediaSignal elx;
    }

    private sealed class ff
    {
      public SOLNOTECPlatformWirelessController emg;

      public ff()
      {
      }
    }

    private sealed class fg
    {
      public SOLNOTECAudioSurround emi;

      public CPLLCSDKCapabilities emj;

      public fg()
      {
      }
    }
  }
}

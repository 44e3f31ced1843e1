/*
 * Defines private scope classes inside CPLLCSDKCapabilities, each holding a feature reference. The
 * media signal scope's methods take command arguments and call the feature's enable callback. They
 * return DriverEntityCommandResult.Failure when no callback is set and null after it runs.
 */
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
    private sealed partial class MediaSignalUpdateScope
    {
      /// <summary>
      /// The args dictionary is not read. A null Feature would throw here rather than return
      /// Failure.
      /// </summary>
      internal object EnableIsAudioActive(IDictionary<string, DriverEntityValue> args)
      {
        if (Feature.onEnableIsAudioActive == null)
        {
          return DriverEntityCommandResult.Failure;
        }

        Feature.onEnableIsAudioActive();

        return null;
      }

      internal object EnableIsAudioClipping(IDictionary<string, DriverEntityValue> args)
      {
        if (Feature.onEnableIsAudioClipping == null)
        {
          return DriverEntityCommandResult.Failure;
        }

        Feature.onEnableIsAudioClipping();

        return null;
      }
    }

    private sealed partial class MediaSignalUpdateScope
    {
      public SOLNOTECMediaSignal Feature;
    }

    private sealed class PlatformWirelessControllerUpdateScope
    {
      public SOLNOTECPlatformWirelessController Feature;

      public PlatformWirelessControllerUpdateScope()
      {
      }
    }

    private sealed class AudioSurroundUpdateScope
    {
      public SOLNOTECAudioSurround Feature;

      /// <summary>
      /// A back-reference to the owning capabilities object.
      /// </summary>
      public CPLLCSDKCapabilities Owner;

      public AudioSurroundUpdateScope()
      {
      }
    }
  }
}

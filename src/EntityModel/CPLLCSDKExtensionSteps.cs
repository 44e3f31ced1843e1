/*
 * Collects, in call order, the steps and the devices to poll for an extension. Steps may repeat,
 * but each device enters the polled list once.
 */
using System.Collections.Generic;
using SOLNOTEC.BaseClass;

namespace SOLNOTEC.SDK
{
  /// <summary>
  /// The steps and the polled devices an owner's extension is established with.
  /// </summary>
  public class CPLLCSDKExtensionSteps
  {
    private readonly List<string> steps = new List<string>();
    private readonly List<SOLNOTECBaseDevice> polled = new List<SOLNOTECBaseDevice>();

    /// <summary>
    /// Returns the same list instance, so steps added later show through this view.
    /// </summary>
    public IReadOnlyList<string> Steps
    {
      get { return steps; }
    }

    public IReadOnlyList<SOLNOTECBaseDevice> Polled
    {
      get { return polled; }
    }

    public void addStep(string step)
    {
      steps.Add(step);
    }

    public void addPolling(SOLNOTECBaseDevice device)
    {
      // Contains uses the device's Equals, so a device already in the list, by reference or by an
      // overridden Equals, is skipped; the check scans the whole list.
      if (!polled.Contains(device))
      {
        polled.Add(device);
      }
    }
  }
}

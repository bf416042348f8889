/*
 * Same as EnhancedStroker, except the actual-integration-time command byte is 0x00.
 */
using StrokerDeviceSpace;

namespace StrokerDeviceSpace
{
    class EnhancedStroker1064: EnhancedStroker
    {
          /// <summary>
          /// The base class returns 0xdf here.
          /// </summary>
          public override byte VR_GET_ACTUAL_INTEGRATION_TIME { get { return 0x00; } }
    }
}

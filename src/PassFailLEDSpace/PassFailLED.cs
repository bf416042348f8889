/*
 * Names three pass/fail LED states, valued 0, 1 and 2 in order.
 */
namespace PassFailLEDSpace {
    public class PassFailLED {
        public enum PassFailLEDStates {
            OFF,
            PASS,
            FAIL
        };
    }
}

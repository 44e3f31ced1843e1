/*
 * Turns a parameter value the host sends with a shade command into the enumeration that command
 * declares, and pairs it with a function that calls the feature's callback. Each public method
 * first calls convert with its enumeration, then wraps the callback with run, or with runWith in
 * the three methods whose callback takes the converted value. Conversion happens when the method
 * is called, so a value that fits no member throws there and no function comes back. The class
 * keeps no state, and every call builds a new closure.
 */
using System;
using System.Globalization;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
    /// <summary>
    /// The conversions of the shade commands' parameters: each converts the host's value to the command's parameter type
    /// and returns the function that runs the feature's callback it is given (with the converted value where the callback
    /// takes it); the function answers DriverEntityCommandResult.Failure when the callback is unset and null once it ran.
    /// </summary>
    internal static class DriverEntityValueExtensions
    {
        public static Func<Action, object> toSOLNOTECShadeLimitJogJogRate(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeLimitJogJogRate>(value);
            return run();
        }

        /// <summary>
        /// The clear and set limit commands for close and open all parse against
        /// SOLNOTECShadeLimitSettingsAdjustmentDirection, so a value valid for one of the four is
        /// valid for all of them.
        /// </summary>
        public static Func<Action, object> toSOLNOTECShadeLimitSettingsClearCloseLimitAdjustmentDirection(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeLimitSettingsAdjustmentDirection>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeLimitSettingsClearOpenLimitAdjustmentDirection(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeLimitSettingsAdjustmentDirection>(value);
            return run();
        }

        /// <summary>
        /// Both ignoring-limit commands parse against SOLNOTECShadeLimitSettingsStopTiltButton, and
        /// only the method name tells close and open apart.
        /// </summary>
        public static Func<Action, object> toSOLNOTECShadeLimitSettingsCloseIgnoringLimitStopTiltButton(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeLimitSettingsStopTiltButton>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeLimitSettingsOpenIgnoringLimitStopTiltButton(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeLimitSettingsStopTiltButton>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeLimitSettingsSetCloseLimitAdjustmentDirection(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeLimitSettingsAdjustmentDirection>(value);
            return run();
        }

        /// <summary>
        /// The parsed direction is captured once, and every call of the returned function hands
        /// that same value to the callback it is given.
        /// </summary>
        public static Func<Action<SOLNOTECShadeLimitSettingsDirection>, object> toSOLNOTECShadeLimitSettingsSetOpenDirection(this DriverEntityValue value)
        {
            return runWith(convert<SOLNOTECShadeLimitSettingsDirection>(value));
        }

        public static Func<Action, object> toSOLNOTECShadeLimitSettingsSetOpenLimitAdjustmentDirection(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeLimitSettingsAdjustmentDirection>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeLimitSettingsStopLimitLimitType(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeLimitSettingsLimitType>(value);
            return run();
        }

        /// <summary>
        /// Example with the enumeration declared in this document: "Released" parses, ignoring
        /// case, to released; the integer 0 gives pressed; the string "1" also gives released,
        /// because Enum.Parse accepts numeric text.
        /// </summary>
        public static Func<Action, object> toSOLNOTECShadeTiltLimitJogTiltButtonState(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltLimitJogTiltButtonState>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeTiltLimitSettingsClearUpperLimitAdjustmentDirection(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltLimitSettingsAdjustmentDirection>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeTiltLimitSettingsSetUpperLimitAdjustmentDirection(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltLimitSettingsAdjustmentDirection>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeTiltLimitSettingsStartTiltDownJogType(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltLimitSettingsJogType>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeTiltLimitSettingsStartTiltUpJogType(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltLimitSettingsJogType>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeTiltLimitSettingsStopTiltLimitType(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltLimitSettingsLimitType>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeTiltPositionClosePositionLockOption(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltPositionPositionLockOption>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeTiltPositionJogClosedJogTiltWithClose(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltPositionJogTiltWithClose>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeTiltPositionJogDownJogTiltState(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltPositionJogTiltState>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeTiltPositionJogOpenJogTiltWithOpen(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltPositionJogTiltWithOpen>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeTiltPositionJogUpJogTiltState(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltPositionJogTiltState>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeTiltPositionOpenPositionLockOption(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltPositionPositionLockOption>(value);
            return run();
        }

        /// <summary>
        /// The callback receives the SOLNOTECShadeTiltPositionSetPositionOptions value parsed here,
        /// in the same way as SetOpenDirection.
        /// </summary>
        public static Func<Action<SOLNOTECShadeTiltPositionSetPositionOptions>, object> toSOLNOTECShadeTiltPositionSetPositionSetPositionOptions(this DriverEntityValue value)
        {
            return runWith(convert<SOLNOTECShadeTiltPositionSetPositionOptions>(value));
        }

        public static Func<Action<SOLNOTECShadeTiltPositionSetTiltOptions>, object> toSOLNOTECShadeTiltPositionSetTiltAmountSetTiltOptions(this DriverEntityValue value)
        {
            return runWith(convert<SOLNOTECShadeTiltPositionSetTiltOptions>(value));
        }

        public static Func<Action, object> toSOLNOTECShadeTiltPositionStopPositionLock(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltPositionPositionLock>(value);
            return run();
        }

        /// <summary>
        /// TiltDown and TiltUp parse against the same SOLNOTECShadeTiltPositionSetTiltOptions as
        /// SetTiltAmount but wrap with run, so their callback takes no argument.
        /// </summary>
        public static Func<Action, object> toSOLNOTECShadeTiltPositionTiltDownSetTiltOptions(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltPositionSetTiltOptions>(value);
            return run();
        }

        public static Func<Action, object> toSOLNOTECShadeTiltPositionTiltUpSetTiltOptions(this DriverEntityValue value)
        {
            convert<SOLNOTECShadeTiltPositionSetTiltOptions>(value);
            return run();
        }

        /// <summary>
        /// The struct constraint admits any value type, but a struct that is not an enumeration
        /// makes Enum.Parse or Enum.ToObject throw ArgumentException.
        /// </summary>
        private static T convert<T>(DriverEntityValue value) where T : struct
        {
            // A string goes to Enum.Parse as a member name or numeric text. Any other value is
            // widened to long with the invariant culture. A null Value converts to 0, giving the
            // member numbered 0. An unknown name throws ArgumentException. A number outside the
            // declared members, such as 5 for a two-member enumeration, comes back as an
            // undeclared value without throwing.
            return value.Value is string
                ? (T)Enum.Parse(typeof(T), (string)value.Value, true)
                : (T)Enum.ToObject(typeof(T), Convert.ToInt64(value.Value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Exceptions thrown by the callback are not caught here and pass out of the returned
        /// function to whoever invokes it.
        /// </summary>
        private static Func<Action, object> run()
        {
            return callback =>
            {
                // A feature that never set this callback fails the command instead of reporting
                // success.
                if (callback == null)
                {
                    return DriverEntityCommandResult.Failure;
                }
                callback();
                return null;
            };
        }

        /// <summary>
        /// T is inferred from the converted value, so the callback's parameter type must match the
        /// enumeration its calling method parsed.
        /// </summary>
        private static Func<Action<T>, object> runWith<T>(T converted)
        {
            return callback =>
            {
                if (callback == null)
                {
                    return DriverEntityCommandResult.Failure;
                }
                // The value was converted when runWith was called, so repeated invocations pass
                // the same value and never parse again.
                callback(converted);
                return null;
            };
        }
    }
}

/*
 * Models stereo balance and mono mode, and raises INotifyPropertyChanged events when balance or
 * isMono is set, so listeners learn of state the driver writes. Commands pass through to delegates
 * set by the driver. The step commands pass SOLNOTECCommandFunction.press, and setBalance passes
 * its long argument unchanged. Each returns DriverEntityCommandResult.Failure if its delegate is
 * missing, and null after the delegate runs.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;

    [SOLNOTECApi("audioStereoBalance")]
    public class SOLNOTECAudioStereoBalance : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Only the balance and isMono setters raise this event; the has* flags and balanceRange
        /// change without notice.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private bool m_HasBalance = true;
        private long m_Balance;
        /// <summary>
        /// Starts as a new instance, and setBalance never checks its argument against this range.
        /// </summary>
        private SOLNOTECRange m_BalanceRange = new SOLNOTECRange();
        private bool m_HasIsMono = true;
        private bool m_IsMono;
        private bool m_HasBalanceLeft = true;
        public Action<SOLNOTECCommandFunction> onBalanceLeft;
        private bool m_HasBalanceRight = true;
        public Action<SOLNOTECCommandFunction> onBalanceRight;
        private bool m_HasMonoOff = true;
        public Action onMonoOff;
        private bool m_HasMonoOn = true;
        public Action onMonoOn;
        private bool m_HasSetBalance = true;
        public Action<long> onSetBalance;
        private bool m_HasSetBalanceToCenter = true;
        public Action onSetBalanceToCenter;
        private bool m_HasToggleMono = true;
        public Action onToggleMono;

        public bool hasBalance
        {
            get { return m_HasBalance; }
            set { m_HasBalance = value; }
        }

        public long balance
        {
            get { return m_Balance; }
            // The field is written before the event fires, so a handler that reads balance sees
            // the new value. The event fires on every set, even when the value is unchanged. The
            // null-conditional skips it when there are no subscribers.
            set { m_Balance = value; PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("balance")); }
        }

        public SOLNOTECRange balanceRange
        {
            get { return m_BalanceRange; }
            set { m_BalanceRange = value; }
        }

        public bool hasIsMono
        {
            get { return m_HasIsMono; }
            set { m_HasIsMono = value; }
        }

        public bool isMono
        {
            get { return m_IsMono; }
            set { m_IsMono = value; PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("isMono")); }
        }

        public bool hasBalanceLeft
        {
            get { return m_HasBalanceLeft; }
            set { m_HasBalanceLeft = value; }
        }

        public bool hasBalanceRight
        {
            get { return m_HasBalanceRight; }
            set { m_HasBalanceRight = value; }
        }

        public bool hasMonoOff
        {
            get { return m_HasMonoOff; }
            set { m_HasMonoOff = value; }
        }

        public bool hasMonoOn
        {
            get { return m_HasMonoOn; }
            set { m_HasMonoOn = value; }
        }

        public bool hasSetBalance
        {
            get { return m_HasSetBalance; }
            set { m_HasSetBalance = value; }
        }

        public bool hasSetBalanceToCenter
        {
            get { return m_HasSetBalanceToCenter; }
            set { m_HasSetBalanceToCenter = value; }
        }

        public bool hasToggleMono
        {
            get { return m_HasToggleMono; }
            set { m_HasToggleMono = value; }
        }

        /// <summary>
        /// Always sends press; no code here sends any other SOLNOTECCommandFunction value to
        /// onBalanceLeft or onBalanceRight.
        /// </summary>
        public object balanceLeft() { if (onBalanceLeft == null) return DriverEntityCommandResult.Failure; onBalanceLeft(SOLNOTECCommandFunction.press); return null; }
        public object balanceRight() { if (onBalanceRight == null) return DriverEntityCommandResult.Failure; onBalanceRight(SOLNOTECCommandFunction.press); return null; }
        public object monoOff() { if (onMonoOff == null) return DriverEntityCommandResult.Failure; onMonoOff(); return null; }
        public object monoOn() { if (onMonoOn == null) return DriverEntityCommandResult.Failure; onMonoOn(); return null; }
        /// <summary>
        /// Does not write balance itself, so no PropertyChanged event fires until something sets
        /// the balance property.
        /// </summary>
        public object setBalance(long balance) { if (onSetBalance == null) return DriverEntityCommandResult.Failure; onSetBalance(balance); return null; }
        public object setBalanceToCenter() { if (onSetBalanceToCenter == null) return DriverEntityCommandResult.Failure; onSetBalanceToCenter(); return null; }
        /// <summary>
        /// onToggleMono is given no current state, and isMono is not flipped here, so the handler
        /// must work out the direction.
        /// </summary>
        public object toggleMono() { if (onToggleMono == null) return DriverEntityCommandResult.Failure; onToggleMono(); return null; }
    }
}

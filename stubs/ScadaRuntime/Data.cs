// Stand-in for the outside SCADA runtime: data variables, value attributes, and the selection,
// transformation, access and quality enums under every name the program spells.
using System;

namespace ESG.RcWare.SCADA.Runtime.Shared.Data
{
    /// <summary>Which value of a variable is meant. Ignored: there is only the raw register.</summary>
    public enum ValueSelection
    {
        Value, CurrentValue, Original, Actual, ActualValue, Controller, AlwaysDirect, Value_0,
        WriteStatus, EU, ValueWithCalibration, ivsOriginal, Default, RawValue, ValueSelectionRaw,
        Cooked, Current, ProcessValue, Received, AdjustedRuntimeValue, OutputValue, OriginalValue,
        RuntimeValue, Raw, USExtractedValue, ConvertedValue, RealTimeValue, WriteValue, ValueAsRead,
        RvselCurrent, NewValue, RefreshedOrWritten, Processed, KeepActualValue, Normalized, All,
        RequestedValue, LastSubmittedValue, CommunicationVariableValue, Sent, FinishedValue,
        FinalValue, PrimaryValue, Read, ModifiedValue, Input, SetProcessValue, Clipboard, Device2,
        Last, InputValue, Write, eValueSelectionValue, SingleValue, RequestedValueToSet, Output,
        CommunicationValue, EngineeringValue, Requested, ForcedValue, ValueToUpdate,
        ScadaViewInterface, DisplayValue, NewValueForWrite, Free, UserRequestedValue,
        ItemRuntimeValue, RvselNew, OperatorInput, QualityTime, DestinationValue, StagingValue,
        FirstValue, SecondValue, WithTranslation, UserSetValue, NewPrimaryValue,
        NextValueToBeWritten, UserDefined, PreferUpdatedValue, Latest, Online, CurrentValueOnly,
        Invalid, FaceplateValue, UpdateDevice
    }

    /// <summary>How a value is transformed. Ignored: every caller scales the raw word itself.</summary>
    public enum ValueTransformation
    {
        None, NoTransformation, Raw, Default, Full, ControllerToHmi, ApplyFormat, AutoNoDate,
        UseTransformation, UseScaling, Standard, Integral, ScaledValue, Convert,
        ivtNoTransformation, CalibratedOrDefault, ValueTransformationNone, High2Low, Scaled,
        DeadBandSwitchOff, LittleEndian, Process, ApplySimpleTransformation, Modbus,
        UsingAppliedTransformation, HardwareValue, Unsigned, SignedExtended, FLExcRaw,
        EngineeringUnits, Invert, Unchanged, NoTransform, MaskOut, NativeValue, Scada, Hexa, Expert,
        Physical, RawEngineering, Milli, Float64NonScaled, UserValue, Rounded, Formated,
        WhithoutTransformation, ScaleShortToInt64, ExportDisplayedToSource, FLExcText,
        eValueTransformationChannelToUser, User, AttributeOnly, MultiplyThenAdd, Milliseconds,
        DataConversion, BackwardMatching, FormatCorrection, ValueAndRecord,
        EngineeringTransformation, NoConversion, PhysicalUnits, Unscaled, Value
    }

    /// <summary>Access of a variable. Never enforced.</summary>
    public enum ValueAccess
    {
        DefaultReadWriteMask, HMIRead, Read, ReadOnly, ReadWrite, SetAllowed, SkadaWrite, Update,
        WriteRead
    }

    // The quality names: each is the failure bit 2.
    public enum ValueQuality { Bad = 2, BadValue = 2, BadDeviceFailure = 2, ValueError = 2, CommLost = 2, Error = 2 }
    public enum Quality { Bad = 2, BadCommLinkProblem = 2 }
    public enum QualityCode { Bad = 2 }
    public enum DataQuality { Bad = 2, BadQuality = 2, UnwantedValue = 2 }
    public enum QualityCodes { Bad = 2, BadUnavailable = 2 }
    public enum RuntimeValueQuality { Bad = 2 }
    public enum ValueQualities { Bad = 2, CommunicationFault = 2 }
    public enum VariableQuality { BadCommunicationError = 2, Communication = 2, ForCalculation = 2 }
    public enum ValueQualityFlags { ErrorReadingValue = 2 }
    public enum EQualityCodes { Bad = 2 }
    public enum ValueAttributeQuality { Bad = 2 }
    public enum RuntimeValueQualities { CommunicationFailed = 2 }
    public enum OpcQuality { ErrorMask = 2 }
    public enum AttributeQuality { ErrorQuality = 2 }
    public enum ReadQuality { ClientError = 2 }

    /// <summary>
    /// The quality of a value as a flag set: 0 is good, bit 2 marks a failed request. Every quality
    /// enum converts to it, so <c>(q &amp; X.Bad) == X.Bad</c> works for each of them.
    /// </summary>
    public struct QualityFlags : IEquatable<QualityFlags>
    {
        public static readonly QualityFlags Good = new QualityFlags(0);
        public static readonly QualityFlags Bad = new QualityFlags(2);

        private readonly int bits;

        public QualityFlags(int bits)
        {
            this.bits = bits;
        }

        public static implicit operator QualityFlags(ValueQuality q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(Quality q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(QualityCode q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(DataQuality q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(QualityCodes q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(RuntimeValueQuality q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(ValueQualities q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(VariableQuality q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(ValueQualityFlags q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(EQualityCodes q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(ValueAttributeQuality q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(RuntimeValueQualities q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(OpcQuality q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(AttributeQuality q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(ReadQuality q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(global::ESG.RcWare.SCADA.Runtime.Shared.VariableQuality q) => new QualityFlags((int)q);
        public static implicit operator QualityFlags(global::EsgOpcUaB.Shared.BasicDataTypes.Quality q) => new QualityFlags((int)q);

        public static explicit operator int(QualityFlags q) => q.bits;
        public static QualityFlags operator &(QualityFlags a, QualityFlags b) => new QualityFlags(a.bits & b.bits);
        public static bool operator ==(QualityFlags a, QualityFlags b) => a.bits == b.bits;
        public static bool operator !=(QualityFlags a, QualityFlags b) => a.bits != b.bits;

        public bool Equals(QualityFlags other) => bits == other.bits;
        public override bool Equals(object obj) => obj is QualityFlags && Equals((QualityFlags)obj);
        public override int GetHashCode() => bits;
        public override string ToString() => bits == 0 ? "Good" : "Bad(" + bits + ")";
    }

    /// <summary>Attributes handed out with a value; only the quality means anything.</summary>
    public class RuntimeValueAttributes
    {
        public RuntimeValueAttributes()
        {
        }

        public RuntimeValueAttributes(int a, int b, int c, int d, int e, bool f, bool g)
        {
        }

        public QualityFlags Quality { get; set; }
    }

    /// <summary>The address of a variable on its channel (a ModbusHWAddress).</summary>
    public interface ICommunicationParameters
    {
    }

    /// <summary>
    /// A value kept by the driver: the last register read (raw unsigned 16 bits), its quality, and
    /// the value waiting to be written. Reading and setting never do I/O.
    /// </summary>
    public abstract class CommunicationVariable
    {
        private readonly object sync = new object();
        private long value;
        private long pending;
        private QualityFlags quality;

        protected CommunicationVariable(long initialValue)
        {
            value = initialValue;
            pending = initialValue;
        }

        public ICommunicationParameters CommunicationParameters { get; set; }

        public long GetInt64(ValueSelection selection, out RuntimeValueAttributes attributes)
        {
            lock (sync)
            {
                attributes = new RuntimeValueAttributes { Quality = quality };
                return value;
            }
        }

        public long GetInt64(ValueSelection selection, out RuntimeValueAttributes attributes, ValueTransformation transformation)
        {
            return GetInt64(selection, out attributes);
        }

        public void SetInt64Value(ValueSelection selection, long newValue, RuntimeValueAttributes attributes)
        {
            lock (sync)
            {
                pending = newValue;
            }
        }

        public void SetInt64Value(ValueSelection selection, long newValue, RuntimeValueAttributes attributes, ValueTransformation transformation)
        {
            SetInt64Value(selection, newValue, attributes);
        }

        internal long Pending
        {
            get { lock (sync) { return pending; } }
        }

        /// <summary>A register came back (or was written): new value, good quality.</summary>
        internal void Received(ushort register)
        {
            lock (sync)
            {
                value = register;
                quality = QualityFlags.Good;
            }
        }

        /// <summary>A request failed: the value stays, the quality gets the bad bit.</summary>
        internal void Failed()
        {
            lock (sync)
            {
                quality = QualityFlags.Bad;
            }
        }
    }

    public class Int64CommunicationVariable : CommunicationVariable
    {
        public Int64CommunicationVariable(string name, string description, ValueAccess access, long initialValue = 0, Guid id = default(Guid))
            : base(initialValue)
        {
        }
    }
}

namespace ESG.RcWare.SCADA.Runtime.Shared
{
    public enum VariableQuality { ClientDataAccessErrors = 2 }
}

namespace EsgOpcUaB.Shared.BasicDataTypes
{
    public enum Quality { Bad = 2 }
}

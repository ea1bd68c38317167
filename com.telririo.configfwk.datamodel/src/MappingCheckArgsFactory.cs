/*
 * Builds check-argument containers for mapping checks and passes them to caller-supplied
 * delegates. It caches one container per concrete container type, so repeated calls reuse and
 * overwrite the same instance instead of creating new ones. The shared settings (check list, use
 * case, severity, parent object and system takt) live on the factory. Setting them pushes the new
 * value to every cached container, and new containers get them copied in when created. Each Set
 * method fills a container with the property name, GUI identifier, value and label, then returns
 * whatever the delegate returns; the convenience overloads first narrow int, nullable, double or
 * bool inputs to byte, Int16 or UInt16, and return false without calling the delegate when the
 * value is null or filtered out.
 */
using System;
using System.Collections.Generic;

namespace com.telririo.configfwk.datamodel
{
    public class MappingCheckArgsFactory
    {
        private CheckList checkList;
        private CheckUseCase useCase;
        private CheckSeverity severity;
        private GerCoreObject parentObject;
        /// <summary>
        /// The key is the closed generic type, so MappingNumericCheckArgs&lt;byte&gt;,
        /// MappingNumericCheckArgs&lt;UInt16&gt; and MappingNumericArrayCheckArgs&lt;byte&gt; are
        /// three separate entries, each reused across calls.
        /// </summary>
        private Dictionary<Type, IMappingCheckArgs> containers = new Dictionary<Type, IMappingCheckArgs>();

        /// <summary>
        /// Defaults to 1000. UpdateNumericArgsContent copies this value into the numeric container
        /// on every numeric Set call.
        /// </summary>
        private int systemTakt = 1000;

        /// <summary>
        /// The setter propagates to all containers created so far, which keeps existing containers
        /// in line with the factory.
        /// </summary>
        public CheckList CheckList
        {
            get { return checkList; }
            set
            {
                checkList = value;
                foreach (IMappingCheckArgs container in containers.Values)
                {
                    container.CheckList = checkList;
                }
            }
        }

        public CheckUseCase UseCase
        {
            get { return useCase; }
            set
            {
                useCase = value;
                foreach(IMappingCheckArgs container in containers.Values)
                {
                    container.UseCase = useCase;
                }
            }
        }

        public CheckSeverity Severity
        {
            get { return severity; }
            set
            {
                severity = value;
                foreach (IMappingCheckArgs container in containers.Values)
                {
                    container.Severity = severity;
                }
            }
        }

        public GerCoreObject ParentObject
        {
            get { return parentObject; }
            set
            {
                parentObject = value;
                foreach (IMappingCheckArgs container in containers.Values)
                {
                    container.ParentObject = parentObject;
                }
            }
        }

        /// <summary>
        /// Unlike the other shared settings, this one goes only to containers that implement
        /// IMappingNumericCheckArgs; string containers are left unchanged.
        /// </summary>
        public int SystemTakt
        {
            get
            {
                return systemTakt;
            }
            set
            {
                systemTakt = value;
                foreach(IMappingCheckArgs container in containers.Values)
                {
                    if (container is IMappingNumericCheckArgs)
                    {
                        ((IMappingNumericCheckArgs)container).SystemTakt = systemTakt;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the container with its parameterless constructor. Dictionary.Add throws on a
        /// duplicate type, so this is called only from GetOrCreateContainer after a cache miss.
        /// SystemTakt is not copied here; UpdateNumericArgsContent sets it instead.
        /// </summary>
        private TContainer AddContainer<TContainer>()
            where TContainer : IMappingCheckArgs
        {
            TContainer container = Activator.CreateInstance<TContainer>();
            containers.Add(typeof(TContainer), container);
            container.CheckList = CheckList;
            container.UseCase = UseCase;
            container.Severity = Severity;
            container.ParentObject = ParentObject;
            return container;
        }

        /// <summary>
        /// Returns the cached instance when one exists, so the next call with the same container
        /// type mutates the object passed to an earlier delegate. A delegate that keeps the
        /// reference will see those later values.
        /// </summary>
        private TContainer GetOrCreateContainer<TContainer>()
            where TContainer : IMappingCheckArgs
        {
            Type containerType = typeof(TContainer);
            if(containers.ContainsKey(containerType))
            {
                return (TContainer)containers[containerType];
            }
            else
            {
                return AddContainer<TContainer>();
            }
        }

        /// <summary>
        /// Overwrites every per-call field, so no value from the previous use of the cached
        /// container carries over, and refreshes SystemTakt from the factory.
        /// </summary>
        private void UpdateNumericArgsContent<TContainer, TValueToCheck>(
            TContainer args,
            string propertyName,
            List<string> guiIdentifier,
            TValueToCheck valueToCheck,
            string valueLabel)
            where TContainer : MappingNumericCheckArgs<TValueToCheck>
        {
            args.PropertyName = propertyName;
            args.GuiIdentifier = guiIdentifier;
            args.ValueToCheck = valueToCheck;
            args.ValueLabel = valueLabel;
            args.SystemTakt = SystemTakt;
        }

        /// <summary>
        /// True only for the GenericValueRanges and GenericRangeCheck use cases; every other use
        /// case gives false.
        /// </summary>
        public bool DoCheck()
        {
            return UseCase == CheckUseCase.GenericValueRanges ||
                   UseCase == CheckUseCase.GenericRangeCheck;
        }

        /// <summary>
        /// Same as SetConstValue with an empty value label.
        /// </summary>
        public bool SetNumericValue<TValueToCheck>(string propertyName,
                                                   List<string> guiIdentifier,
                                                   TValueToCheck valueToCheck,
                                                   SetNumericValueMethod<TValueToCheck> setMethod)
        {
            return SetConstValue(propertyName, guiIdentifier, valueToCheck, "", setMethod);
        }

        public bool SetConstValue<TValueToCheck>(string propertyName,
                                                 List<string> guiIdentifier,
                                                 TValueToCheck valueToCheck,
                                                 string valueLabel,
                                                 SetNumericValueMethod<TValueToCheck> setMethod)
        {
            // A call with byte and a call with UInt16 use two different cached containers, because
            // the generic argument is part of the key.
            MappingNumericCheckArgs<TValueToCheck> args = GetOrCreateContainer<MappingNumericCheckArgs<TValueToCheck>>();
            UpdateNumericArgsContent(args, propertyName, guiIdentifier, valueToCheck, valueLabel);
            return setMethod(args);
        }

        public bool SetArrayNumericValue<TValueToCheck>(string propertyName,
                                                        List<string> guiIdentifier,
                                                        TValueToCheck valueToCheck,
                                                        SetNumericArrayValueMethod<TValueToCheck> setMethod,
                                                        int index)
        {
            return SetArrayConstValue<TValueToCheck>(propertyName, guiIdentifier, valueToCheck,
                                                     "", setMethod, index);
        }

        public bool SetArrayConstValue<TValueToCheck>(string propertyName,
                                                      List<string> guiIdentifier,
                                                      TValueToCheck valueToCheck,
                                                      string valueLabel,
                                                      SetNumericArrayValueMethod<TValueToCheck> setMethod,
                                                      int[] indexes)
        {
            // The indexes array is stored as given, without a copy. The single-index overload
            // wraps its index in a one-element array, so FirstIndex returns that index.
            MappingNumericArrayCheckArgs<TValueToCheck> args = GetOrCreateContainer<MappingNumericArrayCheckArgs<TValueToCheck>>();
            UpdateNumericArgsContent(args, propertyName, guiIdentifier, valueToCheck, valueLabel);
            args.ItemIndexes = indexes;
            return setMethod(args);
        }

        public bool SetArrayConstValue<TValueToCheck>(string propertyName,
                                                 List<string> guiIdentifier,
                                                 TValueToCheck valueToCheck,
                                                 string valueLabel,
                                                 SetNumericArrayValueMethod<TValueToCheck> setMethod,
                                                 int index)
        {
            // Turns one index into a one-element index array, for example 3 becomes { 3 }.
            return SetArrayConstValue(propertyName, guiIdentifier, valueToCheck, valueLabel,
                                      setMethod, new int[] { index });
        }

        /// <summary>
        /// String checks use their own container type, which gets no value label and no system
        /// takt.
        /// </summary>
        public bool SetStringValue(string propertyName,
                                   List<string> guiIdentifier,
                                   string valueToCheck,
                                   SetStringValueMethod setMethod)
        {
            // A null or empty string returns false before any container is touched and before the
            // delegate runs.
            if (string.IsNullOrEmpty(valueToCheck))
            {
                return false;
            }
            MappingStringCheckArgs args = GetOrCreateContainer<MappingStringCheckArgs>();
            args.PropertyName = propertyName;
            args.GuiIdentifier = guiIdentifier;
            args.ValueToCheck = valueToCheck;
            return setMethod(args);
        }

        // some convenience methods

        public bool SetNumericValue(string propertyName,
                                    int valueToCheck,
                                    SetNumericValueMethod<byte> setMethod)
        {
            // In an unchecked context the byte cast keeps only the low 8 bits, so 300 becomes 44
            // and -1 becomes 255.
            return SetNumericValue(propertyName, null, (byte)valueToCheck, setMethod);
        }

        public bool SetNumericValue(string propertyName,
                                    List<string> guiIdentifier,
                                    int valueToCheck,
                                    SetNumericValueMethod<byte> setMethod)
        {
            return SetNumericValue(propertyName, guiIdentifier, (byte)valueToCheck, setMethod);
        }

        public bool SetNumericValue(string propertyName,
                                    int valueToCheck,
                                    SetNumericValueMethod<UInt16> setMethod)
        {
            // Casts to UInt16; in an unchecked context 70000 becomes 4464.
            return SetNumericValue(propertyName, null, (UInt16)valueToCheck, setMethod);
        }

        public bool SetNumericValue(string propertyName,
                                    Int32? valueToCheck,
                                    SetNumericValueMethod<byte> setMethod)
        {
            // A null value returns false and the delegate is not called; otherwise the value is
            // cast to byte as in the int overloads.
            return valueToCheck.HasValue && SetNumericValue(propertyName, null, (byte)valueToCheck.Value, setMethod);
        }

        public bool SetNumericValue(string propertyName,
                                    List<string> guiIdentifier,
                                    Int32? valueToCheck,
                                    SetNumericValueMethod<byte> setMethod)
        {
            return valueToCheck.HasValue && SetNumericValue(propertyName, guiIdentifier, (byte)valueToCheck.Value, setMethod);
        }

        public bool SetNumericValue(string propertyName,
                                    Int32? valueToCheck,
                                    SetNumericValueMethod<Int16> setMethod)
        {
            // A value above Int16.MaxValue returns false without calling the delegate. Lower
            // values are cast unchanged, since only the upper bound is tested.
            return valueToCheck.HasValue && valueToCheck <= Int16.MaxValue &&
                    SetNumericValue(propertyName, null, (Int16)valueToCheck.Value, setMethod);
        }

        public bool SetNumericValue(string propertyName,
                                    List<string> guiIdentifier,
                                    Int32? valueToCheck,
                                    SetNumericValueMethod<Int16> setMethod)
        {
            return valueToCheck.HasValue && valueToCheck <= Int16.MaxValue &&
                    SetNumericValue(propertyName, guiIdentifier, (Int16)valueToCheck.Value, setMethod);
        }

        public bool SetNumericValue(string propertyName,
                                    Int32? valueToCheck,
                                    SetNumericValueMethod<UInt16> setMethod)
        {
            // Values above UInt16.MaxValue return false. A negative value such as -1 passes the
            // test and is cast, which gives 65535 in an unchecked context.
            return valueToCheck.HasValue && valueToCheck <= UInt16.MaxValue &&
                    SetNumericValue(propertyName, null, (UInt16)valueToCheck.Value, setMethod);
        }

        public bool SetNumericValue(string propertyName,
                                    List<string> guiIdentifier,
                                    Int32? valueToCheck,
                                    SetNumericValueMethod<UInt16> setMethod)
        {
            return valueToCheck.HasValue && valueToCheck <= UInt16.MaxValue &&
                    SetNumericValue(propertyName, guiIdentifier, (UInt16)valueToCheck.Value, setMethod);
        }

        public bool SetNumericValue(string propertyName,
                                    List<string> guiIdentifier,
                                    double? valueToCheck,
                                    SetNumericValueMethod<byte> setMethod)
        {
            // Converting a double to byte drops the fractional part, so 12.7 becomes 12.
            return valueToCheck.HasValue && SetNumericValue(propertyName, guiIdentifier, (byte)(valueToCheck.Value), setMethod);
        }

        public bool SetNumericValue(string propertyName,
                                    bool valueToCheck,
                                    SetNumericValueMethod<byte> setMethod)
        {
            // Convert.ToByte turns true into 1 and false into 0.
            return SetNumericValue(propertyName, null, Convert.ToByte(valueToCheck), setMethod);
        }

        public bool SetArrayNumericValue(string propertyName,
                                         List<string> guiIdentifier,
                                         int valueToCheck,
                                         SetNumericArrayValueMethod<byte> setMethod,
                                         int index)
        {
            // The array variants take an item index and route through SetArrayConstValue with an
            // empty label.
            return SetArrayNumericValue(propertyName, guiIdentifier, (byte)valueToCheck, setMethod, index);
        }

        public bool SetArrayNumericValue(string propertyName,
                                         List<string> guiIdentifier,
                                         Int32? valueToCheck,
                                         SetNumericArrayValueMethod<byte> setMethod,
                                         int index)
        {
            return valueToCheck.HasValue && SetArrayNumericValue(propertyName, guiIdentifier, (byte)valueToCheck.Value, setMethod, index);
        }

        public bool SetArrayNumericValue(string propertyName,
                                         List<string> guiIdentifier,
                                         Int32? valueToCheck,
                                         SetNumericArrayValueMethod<Int16> setMethod,
                                         int index)
        {
            // Unlike the scalar Int16 overload, this does not compare the value with
            // Int16.MaxValue before the cast.
            return valueToCheck.HasValue && SetArrayNumericValue(propertyName, guiIdentifier, (Int16)valueToCheck.Value, setMethod, index);
        }

        public bool SetArrayNumericValue(string propertyName,
                                         List<string> guiIdentifier,
                                         Int32? valueToCheck,
                                         SetNumericArrayValueMethod<UInt16> setMethod,
                                         int index)
        {
            return valueToCheck.HasValue && SetArrayNumericValue(propertyName, guiIdentifier, (UInt16)valueToCheck.Value, setMethod, index);
        }

        /// <summary>
        /// For multi-dimensional arrays the caller passes every index, for example { 1, 2 }, and
        /// the array is handed to the container as is.
        /// </summary>
        public bool SetMultiDimArrayByteValue(string propertyName,
                                              List<string> guiIdentifier,
                                              int valueToCheck,
                                              SetNumericArrayValueMethod<byte> setMethod,
                                              int[] indexes)
        {
            return SetArrayConstValue(propertyName, guiIdentifier, (byte)valueToCheck, "", setMethod, indexes);
        }

        public bool SetMultiDimArrayByteValue(string propertyName,
                                              List<string> guiIdentifier,
                                              Int32? valueToCheck,
                                              SetNumericArrayValueMethod<byte> setMethod,
                                              int[] indexes)
        {
            return valueToCheck.HasValue && SetArrayConstValue(propertyName, guiIdentifier, (byte)valueToCheck.Value,
                                                                    "", setMethod, indexes);
        }

        public bool SetMultiDimArrayInt16Value(string propertyName,
                                               List<string> guiIdentifier,
                                               int valueToCheck,
                                               SetNumericArrayValueMethod<Int16> setMethod,
                                               int[] indexes)
        {
            // Casts to Int16 with an empty label; the indexes array is passed through unchanged.
            return SetArrayConstValue(propertyName, guiIdentifier, (Int16)valueToCheck, "",
                                      setMethod, indexes);
        }

        public bool SetMultiDimArrayInt16Value(string propertyName,
                                               List<string> guiIdentifier,
                                               Int32? valueToCheck,
                                               SetNumericArrayValueMethod<Int16> setMethod,
                                               int[] indexes)
        {
            return valueToCheck.HasValue && SetArrayConstValue(propertyName, guiIdentifier, (Int16)valueToCheck.Value,
                                                               "", setMethod, indexes);
        }

        public bool SetConstValue(string propertyName,
                                  int valueToCheck,
                                  string valueLabel,
                                  SetNumericValueMethod<byte> setMethod)
        {
            // A value of 9999 returns false without calling the delegate. Only the byte
            // SetConstValue overloads have this filter; the ushort and Int16 ones do not.
            return valueToCheck != 9999 && SetConstValue(propertyName, null, (byte)valueToCheck, valueLabel, setMethod);
        }

        public bool SetConstValue(string propertyName,
                                  List<string> guiIdentifier,
                                  int valueToCheck,
                                  string valueLabel,
                                  SetNumericValueMethod<byte> setMethod)
        {
            return valueToCheck != 9999 && SetConstValue(propertyName, guiIdentifier, (byte)valueToCheck, valueLabel, setMethod);
        }

        public bool SetConstValue(string propertyName,
                                  int valueToCheck,
                                  string valueLabel,
                                  SetNumericValueMethod<ushort> setMethod)
        {
            // No value filter here; the int is cast straight to ushort.
            return SetConstValue(propertyName, null, (ushort)valueToCheck, valueLabel, setMethod);
        }

        public bool SetConstValue(string propertyName,
                                  List<string> guiIdentifier,
                                  int valueToCheck,
                                  string valueLabel,
                                  SetNumericValueMethod<ushort> setMethod)
        {
            return SetConstValue(propertyName, guiIdentifier, (ushort)valueToCheck, valueLabel, setMethod);
        }

        public bool SetConstValue(string propertyName,
                                  int valueToCheck,
                                  string valueLabel,
                                  SetNumericValueMethod<Int16> setMethod)
        {
            return SetConstValue(propertyName, null, (Int16)valueToCheck, valueLabel, setMethod);
        }

        public bool SetConstValue(string propertyName,
                                  List<string> guiIdentifier,
                                  int valueToCheck,
                                  string valueLabel,
                                  SetNumericValueMethod<Int16> setMethod)
        {
            return SetConstValue(propertyName, guiIdentifier, (Int16)valueToCheck, valueLabel, setMethod);
        }

        public bool SetArrayConstValue(string propertyName,
                                       List<string> guiIdentifier,
                                       int valueToCheck,
                                       string valueLabel,
                                       SetNumericArrayValueMethod<ushort> setMethod,
                                       int index)
        {
            // Single-index ushort variant; the index becomes a one-element array in the generic
            // overload.
            return SetArrayConstValue(propertyName, guiIdentifier, (ushort)valueToCheck, valueLabel, setMethod, index);
        }

        public bool SetStringValue(string propertyName,
                                   string valueToCheck,
                                   SetStringValueMethod setMethod)
        {
            // Passes a null GUI identifier; empty or null strings still return false.
            return SetStringValue(propertyName, null, valueToCheck, setMethod);
        }
    }
}

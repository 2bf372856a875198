/*
 * Wraps native Configuration Manager calls from CfgMgr32.dll so managed code can find a device
 * node by its ID string, step to its parent, first child or next sibling, and read its ID and one
 * string property. Each public method calls a private P/Invoke declaration and passes the returned
 * Result to CheckResult, which turns any unexpected code into a CfgMgr32Exception. GetChild and
 * GetSibling instead return false on NoSuchDevnode, so a caller can list a node's children by
 * calling GetChild once and then GetSibling from each child until it returns false. Property reads
 * use two native calls, one to learn the size and one to fill a buffer.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SatTerm.Native
{
    internal static class CfgMgr32
    {
        /// <summary>
        /// Key that GetDeviceClass hands to GetDeviceNodeStringProperty; the GUID and the number 9
        /// together name a single property and must stay as given.
        /// </summary>
        private static readonly DevicePropertyKey DeviceClass = new DevicePropertyKey(
            new System.Guid(0xa45c254e, 0xdf1c, 0x4efd, 0x80, 0x20, 0x67, 0xd1, 0x46, 0xa8, 0x50, 0xe0), 9U);

        /// <summary>
        /// Passed by ref to the native call, so the field order (a GUID, then a 32-bit id) is what
        /// the native side reads.
        /// </summary>
        private struct DevicePropertyKey
        {
            public System.Guid CategoryGuid;
            public uint PropertyId;

            public DevicePropertyKey(System.Guid categoryId, uint propertyId)
            {
                CategoryGuid = categoryId;
                PropertyId = propertyId;
            }
        }

        [DllImport("CfgMgr32.dll", EntryPoint = "CM_Locate_DevNode")]
        private static extern Result LocateDeviceNode(out uint deviceInstance, string deviceId,
            LocateDevNodeFlags flags);

        [DllImport("CfgMgr32.dll", EntryPoint = "CM_Get_Parent")]
        private static extern Result GetParent(out uint parentDeviceInstance, uint deviceInstance, uint zeroFlags);

        [DllImport("CfgMgr32.dll", EntryPoint = "CM_Get_Child")]
        private static extern Result GetChild(out uint childDeviceInstance, uint deviceInstance, uint zeroFlags);

        [DllImport("CfgMgr32.dll", EntryPoint = "CM_Get_Sibling")]
        private static extern Result GetSibling(out uint siblingDeviceInstance, uint deviceInstance, uint zeroFlags);

        [DllImport("CfgMgr32.dll", EntryPoint = "CM_Get_Device_ID_Size")]
        private static extern Result GetDeviceIdSize(out uint size, uint deviceInstance, uint zeroFlags);

        [DllImport("CfgMgr32.dll", EntryPoint = "CM_Get_Device_ID")]
        private static extern Result GetDeviceId(uint deviceInstance, StringBuilder buffer, uint bufferLen,
            uint zeroFlags);

        /// <summary>
        /// The byte buffer may be null when only the size is wanted; bufferSize is read as the
        /// buffer length and written back with the byte count.
        /// </summary>
        [DllImport("CfgMgr32.dll", EntryPoint = "CM_Get_DevNode_PropertyW")]
        private static extern Result GetDeviceNodeProperty(
            uint deviceInstance,
            ref DevicePropertyKey key,
            out DevicePropertyType type,
            byte[] buffer,
            ref uint bufferSize,
            uint zeroFlags);

        /// <summary>
        /// Uses the Normal flag; on any non-Success result it throws with the result name as
        /// message, and the out handle is only returned after that check.
        /// </summary>
        public static uint LocateDeviceNode(string deviceId)
        {
            var result = LocateDeviceNode(out var result1, deviceId, LocateDevNodeFlags.Normal);
            if (result != Result.Success)
                throw new CfgMgr32Exception(result.ToString());
            return result1;
        }

        public static string GetDeviceId(uint deviceInstance)
        {
            CheckResult(GetDeviceIdSize(out var size, deviceInstance, 0U));
            // One extra character leaves room for the terminating null, and the builder's Capacity
            // is then passed as the buffer length in characters.
            var buffer = new StringBuilder((int)size + 1);
            CheckResult(GetDeviceId(deviceInstance, buffer, (uint)buffer.Capacity, 0U));
            return buffer.ToString();
        }

        /// <summary>
        /// Unlike GetChild and GetSibling, there is no false return here: every non-Success result,
        /// whatever its cause, throws.
        /// </summary>
        public static uint GetParent(uint deviceInstance)
        {
            CheckResult(GetParent(out var result, deviceInstance, 0U));
            return result;
        }

        /// <summary>
        /// NoSuchDevnode means the node has no children and yields false; any other failure throws.
        /// </summary>
        public static bool GetChild(uint deviceInstance, out uint child)
        {
            var result = GetChild(out child, deviceInstance, 0U);
            if (result == Result.NoSuchDevnode)
                return false;
            CheckResult(result);
            return true;
        }

        /// <summary>
        /// NoSuchDevnode marks the end of the sibling list and yields false; any other failure
        /// throws.
        /// </summary>
        public static bool GetSibling(uint deviceInstance, out uint sibling)
        {
            var result = GetSibling(out sibling, deviceInstance, 0U);
            if (result == Result.NoSuchDevnode)
                return false;
            CheckResult(result);
            return true;
        }

        /// <summary>
        /// Throws if the property cannot be read or its type is not String.
        /// </summary>
        public static string GetDeviceClass(uint deviceInstance)
        {
            return GetDeviceNodeStringProperty(deviceInstance, DeviceClass);
        }

        private static string GetDeviceNodeStringProperty(uint deviceInstance,
            DevicePropertyKey propertyKey)
        {
            var deviceNodeProperty =
                GetDeviceNodeProperty(deviceInstance, propertyKey, out var propertyType);
            // A wrong type raises a plain Exception, not a CfgMgr32Exception, so callers catching
            // only the latter will not see it.
            if (propertyType != DevicePropertyType.String)
                throw new Exception("Incorrect property type: " + propertyType);
            // The buffer holds UTF-16 text ending in a two-byte null, which is dropped; a 10-byte
            // buffer, for example, decodes 8 bytes into 4 characters.
            return Encoding.Unicode.GetString(deviceNodeProperty, 0, deviceNodeProperty.Length - 2);
        }

        private static byte[] GetDeviceNodeProperty(
            uint deviceInstance,
            DevicePropertyKey propertyKey,
            out DevicePropertyType propertyType)
        {
            uint bufferSize = 0;
            // First call passes a null buffer and size 0 and must fail with BufferSmall; any other
            // code, Success included, throws, and bufferSize now holds the required byte count.
            CheckResult(GetDeviceNodeProperty(deviceInstance, ref propertyKey, out propertyType, null,
                    ref bufferSize, 0U),
                Result.BufferSmall);
            var buffer = new byte[(int)bufferSize];
            // Second call fills the buffer sized from the first call and must return Success.
            CheckResult(GetDeviceNodeProperty(deviceInstance, ref propertyKey, out propertyType, buffer,
                ref bufferSize, 0U));
            return buffer;
        }

        private static void CheckResult(Result result)
        {
            CheckResult(result, Result.Success);
        }

        /// <summary>
        /// Throws when the code differs from the expected one, so a caller can demand a failure
        /// code such as BufferSmall.
        /// </summary>
        private static void CheckResult(Result result, Result expected)
        {
            if (result != expected)
                throw new CfgMgr32Exception(result.ToString());
        }

        /// <summary>
        /// Native return codes; several names share a number (5, 10, 13, 16), so ToString on such a
        /// value, and the exception text built from it, may show either alias.
        /// </summary>
        private enum Result : uint
        {
            Success = 0,
            Default = 1,
            OutOfMemory = 2,
            InvalidPointer = 3,
            InvalidFlag = 4,
            InvalidDevnode = 5,
            InvalidDevinst = 5,
            InvalidResDes = 6,
            InvalidLogConf = 7,
            InvalidArbitrator = 8,
            InvalidNodelist = 9,
            DevnodeHasReqs = 10, // CR_DEVNODE_HAS_REQS
            DevinstHasReqs = 10, // CR_DEVINST_HAS_REQS
            InvalidResourceid = 11,
            NoSuchDevnode = 13,
            NoSuchDevinst = 13,
            NoMoreLogConf = 14,
            NoMoreResDes = 15,
            AlreadySuchDevnode = 16,
            AlreadySuchDevinst = 16,
            InvalidRangeList = 17,
            InvalidRange = 18,
            Failure = 19,
            NoSuchLogicalDev = 20,
            CreateBlocked = 21,
            RemoveVetoed = 23,
            ApmVetoed = 24,
            InvalidLoadType = 25,
            BufferSmall = 26,
            NoArbitrator = 27,
            NoRegistryHandle = 28,
            RegistryError = 29,
            InvalidDeviceId = 30,
            InvalidData = 31,
            InvalidApi = 32,
            DevloaderNotReady = 33,
            NeedRestart = 34,
            NoMoreHwProfiles = 35,
            DeviceNotThere = 36,
            NoSuchValue = 37,
            WrongType = 38,
            InvalidPriority = 39,
            NotDisableable = 40,
            FreeResources = 41,
            QueryVetoed = 42,
            CantShareIrq = 43,
            NoDependent = 44,
            SameResources = 45,
            NoSuchRegistryKey = 46,
            InvalidMachinename = 47,
            RemoteCommFailure = 48,
            MachineUnavailable = 49,
            NoCmServices = 50,
            AccessDenied = 51,
            CallNotImplemented = 52,
            InvalidProperty = 53,
            DeviceInterfaceActive = 54,
            NoSuchDeviceInterface = 55,
            InvalidReferenceString = 56,
            InvalidConflictList = 57,
            InvalidIndex = 58,
            InvalidStructureSize = 59,
        }

        /// <summary>
        /// Type codes reported with a property value; only String is accepted by
        /// GetDeviceNodeStringProperty.
        /// </summary>
        private enum DevicePropertyType : uint
        {
            Empty = 0,
            Null = 1,
            SByte = 2,
            Byte = 3,
            Int16 = 4,
            UInt16 = 5,
            Int32 = 6,
            UInt32 = 7,
            Int64 = 8,
            UInt64 = 9,
            Float = 10,
            Double = 11,
            Decimal = 12,
            Guid = 13,
            Currency = 14,
            Date = 15,
            FileTime = 16,
            Boolean = 17,
            String = 18,
            SecurityDescriptor = 19,
            SecurityDescriptorString = 20,
            DevicePropertyKey = 21,
            DevicePropertyType = 22,
            Error = 23,
            NTStatus = 24,
            StringIndirect = 25
        }

        /// <summary>
        /// Only Normal is passed, which locates a node by ID without any of the other options.
        /// </summary>
        private enum LocateDevNodeFlags : uint
        {
            Normal = 0,
            Phantom = 1,
            CancelRemove = 2,
            NoValidation = 4
        }
    }

    public class CfgMgr32Exception : Exception
    {
        /// <summary>
        /// Prefixes every message with "CfgMgr32 error: " followed by the result name.
        /// </summary>
        public CfgMgr32Exception(string error)
            : base(string.Concat("CfgMgr32 error: ", error))
        {
        }
    }
}

/*
 * Turns reads and writes of DALI gear into sequences of two-byte forward frames and interprets
 * their backward frames. Every frame passes through Send, which maps the box's reply to a byte
 * 0..255, NO_ANSWER or COLLISION; Query turns the negative results into CommunicationException,
 * while presence checks and searches read them as yes or no. Memory access is built on DTR0 and
 * DTR1: ReadBank and WriteBank set the bank and location once and let the gear step DTR0 on each
 * access, and WriteSettingBank reads all of bank 17 so that a write changes only its own span. The
 * only state kept between calls is searchAddress, which AutoAddressDevices resets before its
 * binary search; firmware download overrides the base class hooks with DaliUpgradeCmd frames.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// Application layer of the DALI bus behind the Smart Key box: IEC 62386-102 control gear, the
    /// DT6 (207) and DT8 colour-temperature (209) commands, the D4i memory banks (251, 252, 253) and
    /// the manufacturer banks. Each DALI forward frame (address byte, opcode or data) goes to the box
    /// as one DaliNormalCmd frame when a backward frame is expected, else as DaliNormalNoAnswerCmd;
    /// firmware goes in DaliUpgradeCmd frames. Reads fill DaliDeviceParameter and writes send what it
    /// holds. A missing or colliding answer where one is needed throws CommunicationException, and a
    /// progress callback that returns true stops the run.
    /// </summary>
    public class DaliProtocolImplement : AppProtocolImplement
    {
        #region DALI commands (IEC 62386-102)
        /// <summary>
        /// Timeout passed to SendOrReceivePackage for every single DALI frame that Send puts out.
        /// </summary>
        private const int DALI_CMD_TIMEOUT          = 100;
        /// <summary>
        /// Milliseconds Randomise sleeps after the second RANDOMISE, so the gears have drawn their
        /// random addresses before the first COMPARE arrives.
        /// </summary>
        private const int RANDOMISE_TIME            = 100;
        /// <summary>
        /// Both markers are negative, so Send can return them beside a backward frame byte, which
        /// is always 0..255; callers test answer &lt; 0 to catch either one.
        /// </summary>
        private const int NO_ANSWER                 = -1;
        /// <summary>
        /// More than one gear answered at once; Compare counts this as a yes, and
        /// AutoAddressDevices, after the search, as a random address shared by several gears.
        /// </summary>
        private const int COLLISION                 = -2;
        /// <summary>
        /// Short addresses run 0..63; this is also the size of the used table and the bound of
        /// every per-address loop.
        /// </summary>
        private const int SHORT_ADDRESS_NUM         = 64;
        /// <summary>
        /// Address passes this value through unchanged, so 0xFF given as a short address stands for
        /// the broadcast address byte.
        /// </summary>
        private const byte BROADCAST                = 0xFF;
        /// <summary>
        /// Used both as DTR0 data (with SET SHORT ADDRESS it deletes the address) and as the "not
        /// read, leave it" marker in device fields.
        /// </summary>
        private const byte MASK                     = 0xFF;
        /// <summary>
        /// INITIALISE data: 0x00 takes every gear into the search, 0xFF only gear without a short
        /// address.
        /// </summary>
        private const byte ALL_GEAR                 = 0x00;
        private const byte UNADDRESSED_GEAR         = 0xFF;

        // Special commands: the command is the first byte of the frame, its data the second.
        private const byte TERMINATE                = 0xA1;
        /// <summary>
        /// DTR0 carries the value for the level, scene and short address commands and the location
        /// for memory access.
        /// </summary>
        private const byte DTR0                     = 0xA3;
        private const byte INITIALISE               = 0xA5;
        private const byte RANDOMISE                = 0xA7;
        /// <summary>
        /// Answered by every gear in the search whose random address is not above the search
        /// address.
        /// </summary>
        private const byte COMPARE                  = 0xA9;
        /// <summary>
        /// Takes the gear that was just addressed out of the search, so later COMPAREs no longer
        /// see it.
        /// </summary>
        private const byte WITHDRAW                 = 0xAB;
        /// <summary>
        /// The three bytes of the 24-bit search address, high to low; SetSearchAddress sends only
        /// those that changed.
        /// </summary>
        private const byte SEARCHADDRH              = 0xB1;
        private const byte SEARCHADDRM              = 0xB3;
        private const byte SEARCHADDRL              = 0xB5;
        /// <summary>
        /// The data is the address byte from Address, the short address shifted left with the low
        /// bit set.
        /// </summary>
        private const byte PROGRAM_SHORT_ADDRESS    = 0xB7;
        private const byte VERIFY_SHORT_ADDRESS     = 0xB9;
        /// <summary>
        /// Applies only to the next command, so SendTwiceDeviceType and QueryDeviceType put it
        /// right before each DT6 or DT8 command.
        /// </summary>
        private const byte ENABLE_DEVICE_TYPE       = 0xC1;
        /// <summary>
        /// DTR1 selects the memory bank for reads and writes, and holds the MSB of a colour
        /// temperature limit.
        /// </summary>
        private const byte DTR1                     = 0xC3;
        /// <summary>
        /// DTR2 holds the STORE_TC_LIMIT selector.
        /// </summary>
        private const byte DTR2                     = 0xC5;
        /// <summary>
        /// Answered with the written value when the location takes it; WriteMemoryLocation checks
        /// that echo.
        /// </summary>
        private const byte WRITE_MEMORY_LOCATION    = 0xC7;

        // Commands after an address byte. SET MAX LEVEL is followed by SET MIN LEVEL, SET SYSTEM
        // FAILURE LEVEL, SET POWER ON LEVEL, SET FADE TIME and SET FADE RATE (0x2B..0x2F).
        private const byte SET_MAX_LEVEL            = 0x2A;
        /// <summary>
        /// SET_SCENE, REMOVE_FROM_SCENE, ADD_TO_GROUP and REMOVE_FROM_GROUP each take the scene or
        /// group number 0..15 added to the opcode, e.g. ADD_TO_GROUP + 3 = 0x63.
        /// </summary>
        private const byte SET_SCENE                = 0x40;
        private const byte REMOVE_FROM_SCENE        = 0x50;
        private const byte ADD_TO_GROUP             = 0x60;
        private const byte REMOVE_FROM_GROUP        = 0x70;
        /// <summary>
        /// Stores DTR0 as the short address; with DTR0 = MASK the gear drops its short address.
        /// </summary>
        private const byte SET_SHORT_ADDRESS        = 0x80;
        /// <summary>
        /// Sent twice in a row before WRITE_MEMORY_LOCATION is accepted; WriteBank sends it on
        /// every call.
        /// </summary>
        private const byte ENABLE_WRITE_MEMORY      = 0x81;
        /// <summary>
        /// Any answer, a collision included, counts as present; only NO_ANSWER from Send means
        /// absent.
        /// </summary>
        private const byte QUERY_CONTROL_GEAR_PRESENT = 0x91;
        private const byte QUERY_CONTENT_DTR0       = 0x98;
        private const byte QUERY_DEVICE_TYPE        = 0x99;
        /// <summary>
        /// ReadDeviceInfo stores any answer as MASK and silence as 0.
        /// </summary>
        private const byte QUERY_POWER_FAILURE      = 0x9B;
        private const byte QUERY_CONTENT_DTR1       = 0x9C;
        private const byte QUERY_CONTENT_DTR2       = 0x9D;
        private const byte QUERY_OPERATING_MODE     = 0x9E;
        private const byte QUERY_LIGHT_SOURCE_TYPE  = 0x9F;
        // QUERY ACTUAL LEVEL, then MAX, MIN, POWER ON and SYSTEM FAILURE LEVEL (0xA1..0xA4).
        private const byte QUERY_ACTUAL_LEVEL       = 0xA0;
        /// <summary>
        /// The answer packs the fade time in the high nibble and the fade rate in the low one.
        /// </summary>
        private const byte QUERY_FADE_TIME_FADE_RATE = 0xA5;
        /// <summary>
        /// QUERY_SCENE_LEVEL + scene reads scene 0..15.
        /// </summary>
        private const byte QUERY_SCENE_LEVEL        = 0xB0;
        /// <summary>
        /// Answers a bitmap of groups 0..7; the next query covers groups 8..15.
        /// </summary>
        private const byte QUERY_GROUPS_0_7         = 0xC0;
        private const byte QUERY_GROUPS_8_15        = 0xC1;
        /// <summary>
        /// The three bytes of the gear's random address, as RANDOMISE left it.
        /// </summary>
        private const byte QUERY_RANDOM_ADDRESS_H   = 0xC2;
        private const byte QUERY_RANDOM_ADDRESS_M   = 0xC3;
        private const byte QUERY_RANDOM_ADDRESS_L   = 0xC4;
        /// <summary>
        /// Reads the location in DTR0 of the bank in DTR1; the gear then steps DTR0, which ReadBank
        /// relies on.
        /// </summary>
        private const byte READ_MEMORY_LOCATION     = 0xC5;
        #endregion

        #region DT6 (IEC 62386-207) and DT8 (209) commands, each after ENABLE DEVICE TYPE
        /// <summary>
        /// Data of ENABLE DEVICE TYPE, and as decimal text the value compared with DeviceType.
        /// </summary>
        private const byte DT6                      = 6;
        private const byte DT8                      = 8;
        /// <summary>
        /// Takes the curve from DTR0.
        /// </summary>
        private const byte SELECT_DIMMING_CURVE     = 0xE3;
        private const byte STORE_DTR_AS_FAST_FADE_TIME = 0xE4;
        private const byte QUERY_DIMMING_CURVE      = 0xEE;
        private const byte QUERY_FAST_FADE_TIME     = 0xFD;
        // DTR2 picks the limit: 0 coolest, 1 warmest, 2 physical coolest, 3 physical warmest.
        private const byte STORE_TC_LIMIT           = 0xF2;
        private const byte QUERY_COLOUR_TYPE_FEATURES = 0xF9;
        /// <summary>
        /// Bit of the QUERY_COLOUR_TYPE_FEATURES answer that marks colour temperature support; only
        /// then are the TC values read.
        /// </summary>
        private const byte TC_CAPABLE               = 0x02;
        // The answer is the value's MSB; its LSB is left in DTR0.
        private const byte QUERY_COLOUR_VALUE       = 0xFA;
        /// <summary>
        /// DTR0 selectors for QUERY_COLOUR_VALUE: the current colour temperature, then the four
        /// limits.
        /// </summary>
        private const byte COLOUR_VALUE_TC          = 0x02;
        private const byte COLOUR_VALUE_TC_COOLEST  = 0x80;
        private const byte COLOUR_VALUE_TC_PHYSICAL_COOLEST = 0x81;
        private const byte COLOUR_VALUE_TC_WARMEST  = 0x82;
        private const byte COLOUR_VALUE_TC_PHYSICAL_WARMEST = 0x83;
        #endregion

        #region Memory banks: location 0 holds the bank's last location, location 2 its lock byte
        /// <summary>
        /// Location of the lock byte in every bank; writes are answered only while it holds
        /// UNLOCKED.
        /// </summary>
        private const byte LOCK_BYTE                = 0x02;
        private const byte UNLOCKED                 = 0x55;
        private const byte LOCKED                   = 0x00;

        // Bank 0 (102): the gear's firmware version
        private const byte BANK0                    = 0;
        /// <summary>
        /// Major version here, minor at the next location; ReadFirmwareVersion reads up to that
        /// one.
        /// </summary>
        private const byte FIRMWARE_VERSION         = 0x09;

        // Bank 1 (251): luminaire data, 0x03..0x77
        private const byte BANK1                    = 1;
        /// <summary>
        /// Writable span of bank 1; WriteLuminaireGeneral writes all of it, 0x75 bytes.
        /// </summary>
        private const byte BANK1_FIRST              = 0x03;
        private const byte BANK1_LAST               = 0x77;

        // Bank 202 (252): energy, 0x00..0x0F as DaliBank202Struct reads it
        private const byte BANK202                  = 202;
        /// <summary>
        /// ReadEnergyInfo reads locations 0..0x0F and hands all of them to DaliBank202Struct.
        /// </summary>
        private const byte BANK202_LAST             = 0x0F;

        // Banks 205, 206, 207 (253): control gear and light source diagnostics, luminaire maintenance
        private const byte BANK205                  = 205;
        /// <summary>
        /// Last location each read covers: 0x1C in bank 205, 0x20 in bank 206.
        /// </summary>
        private const byte BANK205_LAST             = 0x1C;
        private const byte BANK206                  = 206;
        private const byte BANK206_LAST             = 0x20;
        /// <summary>
        /// Resettable start counter (3 bytes) and resettable on time (4 bytes), the only bank 206
        /// values WriteLightSourceDiagnosticsAndMaintenance writes.
        /// </summary>
        private const byte START_COUNTER_RESETTABLE = 0x04;
        private const byte ON_TIME_RESETTABLE       = 0x0A;
        private const byte BANK207                  = 207;
        /// <summary>
        /// Bank 207 data 0x04..0x07, read and written as one block.
        /// </summary>
        private const byte BANK207_FIRST            = 0x04;
        private const byte BANK207_LAST             = 0x07;

        // Manufacturer bank 8: read-only flags (D1 = the CLO bank is not writable)
        private const byte READ_ONLY_FLAGS_BANK     = 0x08;
        /// <summary>
        /// Location of the flags byte in bank 8; CLO_READ_ONLY is its D1 bit.
        /// </summary>
        private const byte READ_ONLY_FLAGS          = 0x10;
        private const byte CLO_READ_ONLY            = 0x02;

        // Manufacturer bank 9: CLO enable, then 16 (time in 1000 h, level in %) pairs
        private const byte CLO_BANK                 = 0x09;
        /// <summary>
        /// Location of the CLO enable byte; the 16 pairs fill 0x10..0x2F, so CLO_LAST = 0x0F + 2 *
        /// 16.
        /// </summary>
        private const byte CLO_ENABLE               = 0x0F;
        private const byte CLO_LAST                 = 0x2F;
        private const int CLO_POINTS                = 16;

        // Manufacturer bank 16: driver information
        private const byte DRIVER_INFO_BANK         = 0x10;
        /// <summary>
        /// Driver information locations; multi-byte values are big-endian and read through
        /// GetValue.
        /// </summary>
        private const byte POWER_DEVICE_TYPE        = 0x03;
        private const byte OUTPUT_CHANNEL_NUM       = 0x04;
        private const byte MAX_POWER                = 0x05;     // W, 2 bytes
        private const byte MAX_CURRENT              = 0x07;     // mA, 2 bytes
        private const byte MIN_OUTPUT_CURRENT_RATE  = 0x09;     // 1/65535 of the maximum, 2 bytes
        private const byte FEATURES                 = 0x0B;
        private const byte CV_MIN_VOLT              = 0x0C;     // 0.1 V, 2 bytes
        private const byte CV_MAX_VOLT              = 0x0E;     // 0.1 V, 2 bytes
        private const byte SAP                      = 0x10;     // 8 ASCII bytes
        private const int SAP_LENGTH                = 8;
        private const byte EEPROM_VERSION           = 0x18;     // 2 bytes
        /// <summary>
        /// Last location read from bank 16: the second EEPROM version byte.
        /// </summary>
        private const byte DRIVER_INFO_LAST         = 0x19;
        // Bits of FEATURES
        private const byte CONSTANT_VOLT_DRIVER     = 0x01;
        private const byte PWM_AVAILABLE            = 0x02;
        private const byte NTC_AVAILABLE            = 0x04;
        private const byte AUX_AVAILABLE            = 0x08;
        private const byte DALI_POWER_AVAILABLE     = 0x10;

        // Manufacturer bank 17: driver settings; its lock byte is the one the power-on delay sets
        private const byte DRIVER_SETTING_BANK      = 0x11;
        /// <summary>
        /// DIMMING_STRATEGY..DEVICE_SETTING_LAST is the span WriteDaliDeviceSetting writes back.
        /// </summary>
        private const byte DIMMING_STRATEGY         = 0x03;
        private const byte ADDRESS_COUNT            = 0x04;
        private const byte OUTPUT_SET               = 0x05;     // channel 1, channel 2
        private const byte NTC                      = 0x07;
        private const byte AUX                      = 0x08;
        private const byte DALI_POWER               = 0x09;
        private const byte TC_KELVIN                = 0x0A;     // physical warmest, physical coolest, warmest, coolest: K, 2 bytes each
        private const byte DEVICE_SETTING_LAST      = 0x11;
        /// <summary>
        /// Lies outside both spans WriteSettingBank writes, so the setting writes never touch the
        /// delay.
        /// </summary>
        private const byte POWER_ON_DELAY           = 0x12;     // 5 s steps
        /// <summary>
        /// Channel n uses CHANNEL_CURRENT + 2n; four channels end at 0x1A, just before
        /// CONSTANT_VOLT_ENABLE.
        /// </summary>
        private const byte CHANNEL_CURRENT          = 0x13;     // mA, 2 bytes per channel
        private const int MAX_CHANNEL_NUM           = 4;
        private const byte CONSTANT_VOLT_ENABLE     = 0x1B;
        private const byte CONSTANT_VOLT            = 0x1C;     // 0.1 V, 2 bytes
        private const byte PWM_ENABLE               = 0x1E;
        private const byte BUS_POWER_SUPPLY         = 0x1F;
        /// <summary>
        /// Last location of the current span CHANNEL_CURRENT..0x1F, and the end of the full reads
        /// of bank 17.
        /// </summary>
        private const byte DRIVER_SETTING_LAST      = 0x1F;

        // Manufacturer bank 19: dual/triple strategy, driver mode, model number
        private const byte BANK19                   = 0x13;
        private const byte BANK19_DIMMING_STRATEGY  = 0x03;
        private const byte BANK19_DRIVER_MODE       = 0x04;
        private const byte BANK19_MODEL_NUMBER      = 0x05;
        /// <summary>
        /// The only driver mode value this code writes.
        /// </summary>
        private const byte DRIVER_MODE_DMX          = 0x01;
        #endregion

        #region Firmware download commands (DaliUpgradeCmd frames to the box, address = short address)
        /// <summary>
        /// Commands of DaliUpgradeCmd frames: enter with the speed byte, the firmware info, the
        /// data frames and exit.
        /// </summary>
        private const byte FIRMWARE_ENTER           = 0x60;
        private const byte FIRMWARE_INFO            = 0x61;
        private const byte FIRMWARE_DATA            = 0x62;
        private const byte FIRMWARE_EXIT            = 0x63;
        #endregion

        /// <summary>
        /// The search address last sent, so that a search step sends only the bytes that change.
        /// </summary>
        private int searchAddress = -1;

        /// <summary>
        /// All frames go through the MAC layer handed to the base class.
        /// </summary>
        public DaliProtocolImplement(MacProtocolFrameImplement macProtocolFrameImplement)
            : base(macProtocolFrameImplement)
        {
        }

        #region Addressing
        /// <summary>
        /// Gives each gear in the search (all gears when clearOld, else those without a short
        /// address) the lowest free short address: random addresses, a binary search with COMPARE
        /// for the lowest, PROGRAM SHORT ADDRESS, VERIFY SHORT ADDRESS and WITHDRAW. Several gears
        /// answering COMPARE collide, which counts as yes; a collision at the address found means
        /// that gears share it, and they draw new random addresses.
        /// </summary>
        public void AutoAddressDevices(bool clearOld, Func<byte, byte, byte, bool> onSearch, Func<DaliDeviceParameter, bool> onFound)
        {
            // Marks the short addresses already taken; with clearOld every entry stays false, so
            // numbering starts at 0.
            bool[] used = new bool[SHORT_ADDRESS_NUM];
            if (!clearOld)
            {
                // Probed before INITIALISE, so new gear never gets a short address that a gear
                // already answers on.
                for (int a = 0; a < SHORT_ADDRESS_NUM; a++)
                    used[a] = Send(Address(a), QUERY_CONTROL_GEAR_PRESENT, true) != NO_ANSWER;
            }
            // Lowest candidate address; it only grows, because every entry below it is taken.
            int next = 0;
            searchAddress = -1;
            // Ends any earlier search state before INITIALISE starts a new one.
            Send(TERMINATE, 0);
            // INITIALISE takes effect only when sent twice in a row; its data picks which gear
            // joins the search.
            SendTwice(INITIALISE, clearOld ? ALL_GEAR : UNADDRESSED_GEAR);
            // Each gear in the search draws a new 24-bit random address.
            Randomise();
            try
            {
                // Any gear still in the search answers COMPARE at the highest address, so the loop
                // ends once all have been withdrawn.
                while (Compare(0xFFFFFF))
                {
                    // Binary search for the lowest random address: a yes to COMPARE means some
                    // gear sits at or below mid.
                    int low = 0, high = 0xFFFFFF;
                    while (low < high)
                    {
                        // low and high stay below 0x1000000, so their sum does not overflow an
                        // int.
                        int mid = (low + high) / 2;
                        // onSearch gets mid split into high, middle and low bytes, e.g. 0x7FFFFF
                        // gives 0x7F, 0xFF, 0xFF; true stops the run, and finally still sends
                        // TERMINATE.
                        if (onSearch((byte)(mid >> 16), (byte)(mid >> 8), (byte)mid))
                            return;
                        // A collision counts as yes, so mid stays an upper bound even when several
                        // gears answer together; after 24 steps low is the lowest random address,
                        // e.g. 0x123456.
                        if (Compare(mid))
                            high = mid;
                        else
                            low = mid + 1;
                    }
                    // The last COMPARE may have been below low, so the search address is set to
                    // low again before the check below.
                    SetSearchAddress(low);
                    // Only gears at exactly the lowest address answer now; a collision means
                    // several share it, so all gears still in the search re-randomise and the
                    // search starts again from the top.
                    if (Send(COMPARE, 0, true) == COLLISION)
                    {
                        Randomise();
                        continue;
                    }
                    // Skips addresses found taken by the probe or handed out earlier in this run.
                    while (next < SHORT_ADDRESS_NUM && used[next])
                        next++;
                    // All 64 addresses taken while gear still waits: the run stops, and finally
                    // still sends TERMINATE.
                    if (next == SHORT_ADDRESS_NUM)
                        throw new CommunicationException("no free short address left");
                    // Only gear whose random address equals the search address takes it, here the
                    // single gear found.
                    Send(PROGRAM_SHORT_ADDRESS, Address(next));
                    // Asks the gear to confirm the new address; silence means it was not stored.
                    if (Send(VERIFY_SHORT_ADDRESS, Address(next), true) == NO_ANSWER)
                        throw new CommunicationException("short address " + next + " was not taken");
                    // The withdrawn gear stops answering COMPARE, which lets the next pass find
                    // the next-lowest random address.
                    Send(WITHDRAW, 0);
                    used[next] = true;
                    // NewDevice queries the gear at its new address; onFound returning true ends
                    // the run early.
                    if (onFound(NewDevice(next)))
                        return;
                }
            }
            finally
            {
                // Runs on every exit, exceptions and callback stops included, so no gear stays in
                // the search state.
                Send(TERMINATE, 0);
            }
        }

        /// <summary>
        /// Probes the short addresses 0..63; the callback gets the device found (or null) per step.
        /// </summary>
        public void QueryAddressedDevices(Func<DaliDeviceParameter, int, int, bool> callback)
        {
            // callback gets the device or null, the address and 64; true stops the probe before
            // the remaining addresses.
            for (int a = 0; a < SHORT_ADDRESS_NUM; a++)
            {
                // NewDevice queries the device type and throws if the gear answered presence but
                // not that query.
                DaliDeviceParameter found = Send(Address(a), QUERY_CONTROL_GEAR_PRESENT, true) == NO_ANSWER ? null : NewDevice(a);
                if (callback(found, a, SHORT_ADDRESS_NUM))
                    return;
            }
        }

        /// <summary>
        /// Removes the short address of every gear: DTR0 = MASK, then SET SHORT ADDRESS to each address.
        /// </summary>
        public void DeleteAllAddressedDevices(Func<int, int, bool> callback)
        {
            // DTR0 is set once and reused for every address below.
            Send(DTR0, MASK);
            for (int a = 0; a < SHORT_ADDRESS_NUM; a++)
            {
                // callback is asked before each address; true stops with the lower addresses
                // already cleared.
                if (callback(a, SHORT_ADDRESS_NUM))
                    return;
                // Sent twice because SET SHORT ADDRESS is a configuration command; when no gear
                // has this address, nothing changes.
                SendTwice(Address(a), SET_SHORT_ADDRESS);
            }
        }

        /// <summary>
        /// Reports each key ("Led [TC ]Device A&lt;n&gt;") whose gear does not answer; "Broadcast" is skipped.
        /// </summary>
        public void TestExistDevices(List<string> keys, Func<string, bool> onMissing)
        {
            foreach (string key in keys)
            {
                int a;
                // The number after the last 'A' is the short address: "Led TC Device A12" gives
                // 12. "Broadcast" has no capital A, so LastIndexOf gives -1, the whole word fails
                // to parse and the key is skipped.
                if (int.TryParse(key.Substring(key.LastIndexOf('A') + 1), out a) && a < SHORT_ADDRESS_NUM
                    && Send(Address(a), QUERY_CONTROL_GEAR_PRESENT, true) == NO_ANSWER)
                    onMissing(key);
            }
        }

        /// <summary>
        /// Builds a unicast entry and fills DeviceType, plus ColorType for DT8 gear; both queries
        /// throw on silence.
        /// </summary>
        private DaliDeviceParameter NewDevice(int shortAddress)
        {
            DaliDeviceParameter device = new DaliDeviceParameter((byte)shortAddress, DaliDeviceParameter.DaliDeviceParameterType.unicastType);
            // Stored as decimal text, e.g. 6 gives "6", which ReadDeviceInfo and
            // WriteBasicParameter compare with DT6.ToString().
            byte type = Query(Address(shortAddress), QUERY_DEVICE_TYPE);
            device.DeviceType = type.ToString();
            if (type == DT8)
                device.ColorType = QueryDeviceType(Address(shortAddress), DT8, QUERY_COLOUR_TYPE_FEATURES);
            return device;
        }

        /// <summary>
        /// Both RANDOMISE sends count as one command; the sleep keeps the next COMPARE from
        /// arriving before the gears hold new addresses.
        /// </summary>
        private void Randomise()
        {
            SendTwice(RANDOMISE, 0);
            Thread.Sleep(RANDOMISE_TIME);
        }

        /// <summary>
        /// Yes for any answer, a collision included; only silence is no.
        /// </summary>
        private bool Compare(int address)
        {
            SetSearchAddress(address);
            return Send(COMPARE, 0, true) != NO_ANSWER;
        }

        /// <summary>
        /// Compares each byte with the one last sent: going from 0x7FFFFF to 0x3FFFFF sends only
        /// SEARCHADDRH.
        /// </summary>
        private void SetSearchAddress(int address)
        {
            byte[] commands = { SEARCHADDRH, SEARCHADDRM, SEARCHADDRL };
            for (int i = 0; i < 3; i++)
            {
                int shift = 16 - 8 * i;
                // searchAddress below 0 means nothing was sent yet, so all three bytes go out.
                if (searchAddress < 0 || (byte)(searchAddress >> shift) != (byte)(address >> shift))
                    Send(commands[i], (byte)(address >> shift));
            }
            searchAddress = address;
        }
        #endregion

        #region Device information, versions, levels, groups and scenes
        /// <summary>
        /// Fills the addresses' firmware versions (bank 0), "N/A" for a gear without bank 0.
        /// </summary>
        public void ReadDaliDeviceVersion(List<byte> addresses, List<string> versions)
        {
            // versions is cleared and refilled in the order of addresses, so versions[i] belongs
            // to addresses[i].
            versions.Clear();
            foreach (byte a in addresses)
                versions.Add(ReadFirmwareVersion(Address(a)));
        }

        /// <summary>
        /// Reads in steps; progress returning true before a step leaves device partly filled, and
        /// any mandatory query left unanswered throws.
        /// </summary>
        public void ReadDeviceInfo(DaliDeviceParameter device, Func<string, bool> progress)
        {
            byte a = Address(device.ShortAddress);
            if (progress("Read DTR"))
                return;
            // The DTRs are read first, before the later queries that set DTR0 and DTR1 themselves
            // (colour values, bank reads).
            device.DTR0 = Query(a, QUERY_CONTENT_DTR0);
            device.DTR1 = Query(a, QUERY_CONTENT_DTR1);
            device.DTR2 = Query(a, QUERY_CONTENT_DTR2);
            if (progress("Read Device Type"))
                return;
            device.DeviceType = Query(a, QUERY_DEVICE_TYPE).ToString();
            device.LightSourceType = Query(a, QUERY_LIGHT_SOURCE_TYPE);
            device.OperateMode = Query(a, QUERY_OPERATING_MODE);
            // QUERY POWER FAILURE answers only yes or stays silent, so any answer becomes MASK.
            device.powerFailure = Send(a, QUERY_POWER_FAILURE, true) == NO_ANSWER ? (byte)0 : MASK;
            device.DeviceVerion = ReadFirmwareVersion(a);
            if (progress("Read Levels"))
                return;
            device.ActualLevel = Query(a, QUERY_ACTUAL_LEVEL);
            device.MaxLevel = Query(a, QUERY_ACTUAL_LEVEL + 1);
            device.MinLevel = Query(a, QUERY_ACTUAL_LEVEL + 2);
            device.PowerOnLevel = Query(a, QUERY_ACTUAL_LEVEL + 3);
            device.SystemFailLevel = Query(a, QUERY_ACTUAL_LEVEL + 4);
            byte fade = Query(a, QUERY_FADE_TIME_FADE_RATE);
            // E.g. 0x47 gives fade time 4 and fade rate 7.
            device.FadeTime = (byte)(fade >> 4);
            device.FadeRate = (byte)(fade & 0x0F);
            if (progress("Read Groups and Scenes"))
                return;
            device.GroupL = Query(a, QUERY_GROUPS_0_7);
            device.GroupH = Query(a, QUERY_GROUPS_8_15);
            // Scene levels are stored by index; a level of MASK is what SaveAllScene later turns
            // into a removal from that scene.
            for (int scene = 0; scene < 16; scene++)
                device.SetScene(scene, Query(a, (byte)(QUERY_SCENE_LEVEL + scene)));
            device.RandomHNum = Query(a, QUERY_RANDOM_ADDRESS_H);
            device.RandomMNum = Query(a, QUERY_RANDOM_ADDRESS_M);
            device.RandomLNum = Query(a, QUERY_RANDOM_ADDRESS_L);
            // DeviceType is compared as text, so "6" and "8" select the DT6 and DT8 parts.
            if (device.DeviceType == DT6.ToString())
            {
                if (progress("Read Dimming Curve"))
                    return;
                device.DimmingCurve = QueryDeviceType(a, DT6, QUERY_DIMMING_CURVE);
                device.FastFadeTime = QueryDeviceType(a, DT6, QUERY_FAST_FADE_TIME);
            }
            if (device.DeviceType == DT8.ToString())
            {
                if (progress("Read Colour Temperature"))
                    return;
                device.ColorType = QueryDeviceType(a, DT8, QUERY_COLOUR_TYPE_FEATURES);
                // Colour values are read only for gear that reports colour temperature support.
                if ((device.ColorType & TC_CAPABLE) != 0)
                {
                    // Each value needs a DTR0 selector and two queries; see QueryColourValue.
                    device.TCValue = QueryColourValue(a, COLOUR_VALUE_TC);
                    device.TCCoolValue = QueryColourValue(a, COLOUR_VALUE_TC_COOLEST);
                    device.TCWarmValue = QueryColourValue(a, COLOUR_VALUE_TC_WARMEST);
                    device.TCPhysicalCoolValue = QueryColourValue(a, COLOUR_VALUE_TC_PHYSICAL_COOLEST);
                    device.TCPhysicalWarmValue = QueryColourValue(a, COLOUR_VALUE_TC_PHYSICAL_WARMEST);
                    // Kelvin from mirek, e.g. 250 mirek gives 4000 K.
                    device.TCCoolValueKelvin = Kelvin(device.TCCoolValue);
                    device.TCWarmValueKelvin = Kelvin(device.TCWarmValue);
                    device.TCPhysicalCoolValueKelvin = Kelvin(device.TCPhysicalCoolValue);
                    device.TCPhysicalWarmValueKelvin = Kelvin(device.TCPhysicalWarmValue);
                }
            }
            // Gear without the manufacturer banks keeps ChannelNum 0 and Bank19 null.
            byte[] info = ReadBank(a, DRIVER_INFO_BANK, DRIVER_INFO_LAST, false);
            if (info != null)
            {
                if (progress("Read Current"))
                    return;
                // Once bank 16 exists, bank 17 is required, so its absence throws here.
                byte[] setting = ReadBank(a, DRIVER_SETTING_BANK, DRIVER_SETTING_LAST, true);
                device.PowerDeviceType = (DaliPowerDeviceType)info[POWER_DEVICE_TYPE];
                // Clamped to the four channel currents bank 17 holds.
                device.ChannelNum = Math.Min((int)info[OUTPUT_CHANNEL_NUM], MAX_CHANNEL_NUM);
                device.MaxPower = (ushort)GetValue(info, MAX_POWER, 2);
                uint maxCurrent = GetValue(info, MAX_CURRENT, 2);
                // Minimum current is the maximum scaled by the 16-bit rate: 1000 mA at rate 6553
                // gives 1000 * 6553 / 65535 = 99 mA after integer division; two 16-bit values
                // multiply within a uint.
                uint minCurrent = maxCurrent * GetValue(info, MIN_OUTPUT_CURRENT_RATE, 2) / 65535;
                device.Current = new string[device.ChannelNum];
                device.MaxCurrent = new string[device.ChannelNum];
                device.MinCurrent = new string[device.ChannelNum];
                for (int i = 0; i < device.ChannelNum; i++)
                {
                    // Channel i current from its 2-byte big-endian slot.
                    device.Current[i] = GetValue(setting, CHANNEL_CURRENT + 2 * i, 2).ToString();
                    device.MaxCurrent[i] = maxCurrent.ToString();
                    device.MinCurrent[i] = minCurrent.ToString();
                }
                device.IsConstantVoltDriver = (info[FEATURES] & CONSTANT_VOLT_DRIVER) != 0;
                // Tenths of a volt: 240 gives 24.0 V.
                device.CvMinVolt = GetValue(info, CV_MIN_VOLT, 2) / 10d;
                device.CvMaxVolt = GetValue(info, CV_MAX_VOLT, 2) / 10d;
                device.EnableConstantVolt = setting[CONSTANT_VOLT_ENABLE] != 0;
                device.ConstantVolt = GetValue(setting, CONSTANT_VOLT, 2) / 10d;
                device.PwmEnableAvailable = (info[FEATURES] & PWM_AVAILABLE) != 0;
                device.PwmEnable = setting[PWM_ENABLE];
                device.DaliBusPowerSupplyState = setting[BUS_POWER_SUPPLY];
            }
            // Not required, so gear without bank 19 leaves Bank19 null.
            device.Bank19 = ReadBank19(a, false);
        }

        /// <summary>
        /// Levels and fade, then the DT6 curve and fast fade time or the DT8 colour temperature
        /// limits (mirek). Fields still at MASK (never read) and limits at 0 are left as they are.
        /// </summary>
        public void WriteBasicParameter(DaliDeviceParameter device, Func<string, bool> progress)
        {
            byte a = Address(device.ShortAddress);
            if (progress("Write Basic Parameter"))
                return;
            // The order matches the opcodes 0x2A..0x2F, so values[i] goes with SET_MAX_LEVEL + i,
            // e.g. index 2 sends 0x2C, SET SYSTEM FAILURE LEVEL.
            byte[] values = { device.MaxLevel, device.MinLevel, device.SystemFailLevel, device.PowerOnLevel, device.FadeTime, device.FadeRate };
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] == MASK)
                    continue;
                // Each store command takes DTR0, so DTR0 is set again before every one.
                Send(DTR0, values[i]);
                SendTwice(a, (byte)(SET_MAX_LEVEL + i));
            }
            if (device.DeviceType == DT6.ToString())
            {
                // DTR0 must hold the curve when SELECT DIMMING CURVE arrives, so it goes first;
                // ENABLE DEVICE TYPE then precedes each of the two sends.
                Send(DTR0, device.DimmingCurve);
                SendTwiceDeviceType(a, DT6, SELECT_DIMMING_CURVE);
                if (device.FastFadeTime != MASK)
                {
                    Send(DTR0, device.FastFadeTime);
                    SendTwiceDeviceType(a, DT6, STORE_DTR_AS_FAST_FADE_TIME);
                }
            }
            if (device.DeviceType == DT8.ToString())
            {
                // Index i is also the DTR2 selector: coolest 0, warmest 1, physical coolest 2,
                // physical warmest 3.
                int[] limits = { device.TCCoolValue, device.TCWarmValue, device.TCPhysicalCoolValue, device.TCPhysicalWarmValue };
                for (int i = 0; i < limits.Length; i++)
                {
                    if (limits[i] == 0)
                        continue;
                    // The limit goes LSB in DTR0, MSB in DTR1: 370 mirek (0x0172) sends 0x72 and
                    // 0x01.
                    Send(DTR0, (byte)limits[i]);
                    Send(DTR1, (byte)(limits[i] >> 8));
                    Send(DTR2, (byte)i);
                    SendTwiceDeviceType(a, DT8, STORE_TC_LIMIT);
                }
            }
        }

        public void SetDaliGroup(DaliDeviceParameter device, Func<string, bool> progress)
        {
            byte a = Address(device.ShortAddress);
            if (progress("Write Groups"))
                return;
            // 16-bit group map, bit g for group g.
            int groups = device.GroupH << 8 | device.GroupL;
            for (int g = 0; g < 16; g++)
                SendTwice(a, (byte)(((groups >> g & 1) != 0 ? ADD_TO_GROUP : REMOVE_FROM_GROUP) + g));
        }

        /// <summary>
        /// A scene level of MASK takes the gear out of the scene.
        /// </summary>
        public void SaveAllScene(DaliDeviceParameter device, Func<string, bool> progress)
        {
            byte a = Address(device.ShortAddress);
            if (progress("Write Scenes"))
                return;
            // All 16 scenes are written on each call.
            for (int scene = 0; scene < 16; scene++)
            {
                byte level = device.GetScene(scene);
                if (level == MASK)
                {
                    SendTwice(a, (byte)(REMOVE_FROM_SCENE + scene));
                    continue;
                }
                // SET SCENE stores DTR0 as the scene level.
                Send(DTR0, level);
                SendTwice(a, (byte)(SET_SCENE + scene));
            }
        }

        /// <summary>
        /// Runs the queued writes in order; the first that fails stops the run with its exception.
        /// </summary>
        public void WriteAllParameter(DaliDeviceParameter device, Queue<Action<DaliDeviceParameter, Func<string, bool>>> saveActionQueue, Func<string, bool> progress)
        {
            // The queue is only enumerated, not dequeued, so it holds the same actions afterwards;
            // progress is checked by each action, not by this loop.
            foreach (Action<DaliDeviceParameter, Func<string, bool>> saveAction in saveActionQueue)
                saveAction(device, progress);
        }

        private string ReadFirmwareVersion(byte a)
        {
            // Not required, so gear without bank 0 gives null and the "N/A" text.
            byte[] bank = ReadBank(a, BANK0, FIRMWARE_VERSION + 1, false);
            // The minor part is padded to two digits: 2 and 5 give "2.05".
            return bank == null ? "N/A" : bank[FIRMWARE_VERSION] + "." + bank[FIRMWARE_VERSION + 1].ToString("D2");
        }

        /// <summary>
        /// Builds a 16-bit colour value from one device type query and one DTR0 query; the selector
        /// must sit in DTR0 before QUERY COLOUR VALUE.
        /// </summary>
        private int QueryColourValue(byte a, byte selector)
        {
            Send(DTR0, selector);
            int msb = QueryDeviceType(a, DT8, QUERY_COLOUR_VALUE);
            // MSB 0x01 with LSB 0x72 gives 0x0172, 370 mirek.
            return msb << 8 | Query(a, QUERY_CONTENT_DTR0);
        }

        /// <summary>
        /// Mirek to Kelvin, and Kelvin to mirek alike; 0 and MASK (not known) give 0.
        /// </summary>
        public static int Kelvin(int mirek)
        {
            // Integer division: 370 mirek gives 2702 K, and 4000 K gives 250 mirek the other way.
            return mirek == 0 || mirek == 0xFFFF ? 0 : 1000000 / mirek;
        }
        #endregion

        #region Manufacturer banks: device setting, power-on delay, current, CLO, dual/triple
        /// <summary>
        /// Both banks are required here, so gear without them throws before any field is set.
        /// </summary>
        public void ReadDaliEepromBank(DaliDeviceParameter device, Func<string, bool> progress)
        {
            byte a = Address(device.ShortAddress);
            if (progress("Read Driver Information"))
                return;
            byte[] info = ReadBank(a, DRIVER_INFO_BANK, DRIVER_INFO_LAST, true);
            if (progress("Read Device Setting"))
                return;
            byte[] setting = ReadBank(a, DRIVER_SETTING_BANK, DRIVER_SETTING_LAST, true);
            device.PowerDeviceType = (DaliPowerDeviceType)info[POWER_DEVICE_TYPE];
            device.Sap = Slice(info, SAP, SAP_LENGTH);
            // SAP text without its trailing NUL padding.
            device.SapStr = Encoding.ASCII.GetString(device.Sap).TrimEnd('\0');
            device.EepromVersion = Slice(info, EEPROM_VERSION, 2);
            device.NtcAvailable = (info[FEATURES] & NTC_AVAILABLE) != 0;
            device.AuxEnableAvailable = (info[FEATURES] & AUX_AVAILABLE) != 0;
            device.DaliPowerAvailable = (info[FEATURES] & DALI_POWER_AVAILABLE) != 0;
            device.DimmingStrategy = setting[DIMMING_STRATEGY];
            device.AddressCount = setting[ADDRESS_COUNT];
            device.OutputSet = Slice(setting, OUTPUT_SET, 2);
            device.Ntc = setting[NTC];
            device.Aux = setting[AUX];
            device.DaliPower = setting[DALI_POWER];
            // Four 2-byte Kelvin values from TC_KELVIN on, physical warmest first.
            device.TCPhysicalWarmValueKelvin = (int)GetValue(setting, TC_KELVIN, 2);
            device.TCPhysicalCoolValueKelvin = (int)GetValue(setting, TC_KELVIN + 2, 2);
            device.TCWarmValueKelvin = (int)GetValue(setting, TC_KELVIN + 4, 2);
            device.TCCoolValueKelvin = (int)GetValue(setting, TC_KELVIN + 6, 2);
        }

        /// <summary>
        /// Writes the device setting; Aux or DaliPower below 0 keep the gear's value. Sets
        /// DimmingStrategyChanged and AddressCountChanged when these differ from the gear's.
        /// </summary>
        public void WriteDaliDeviceSetting(DaliDeviceParameter device, Func<string, bool> progress)
        {
            if (progress("Write Device Setting"))
                return;
            // Only locations 0x03..0x11 are written, so the current, voltage and power-on delay
            // locations keep their values.
            WriteSettingBank(device, DIMMING_STRATEGY, DEVICE_SETTING_LAST, setting =>
            {
                // Compared with the gear's values before they are overwritten, so these two lines
                // must stay ahead of the assignments.
                device.DimmingStrategyChanged = setting[DIMMING_STRATEGY] != device.DimmingStrategy;
                device.AddressCountChanged = setting[ADDRESS_COUNT] != device.AddressCount;
                setting[DIMMING_STRATEGY] = (byte)device.DimmingStrategy;
                setting[ADDRESS_COUNT] = (byte)device.AddressCount;
                // A null OutputSet keeps the gear's two bytes.
                if (device.OutputSet != null)
                    Array.Copy(device.OutputSet, 0, setting, OUTPUT_SET, 2);
                setting[NTC] = (byte)device.Ntc;
                if (device.Aux >= 0)
                    setting[AUX] = (byte)device.Aux;
                if (device.DaliPower >= 0)
                    setting[DALI_POWER] = (byte)device.DaliPower;
                // Stored big-endian: 6500 K goes out as 0x19, 0x64; values over 65535 keep only
                // their low 16 bits.
                PutValue(setting, TC_KELVIN, (uint)device.TCPhysicalWarmValueKelvin, 2);
                PutValue(setting, TC_KELVIN + 2, (uint)device.TCPhysicalCoolValueKelvin, 2);
                PutValue(setting, TC_KELVIN + 4, (uint)device.TCWarmValueKelvin, 2);
                PutValue(setting, TC_KELVIN + 6, (uint)device.TCCoolValueKelvin, 2);
            });
        }

        /// <summary>
        /// Channel currents, constant voltage, PWM and the bus power supply (MASK = leave it).
        /// </summary>
        public void WriteDeivceCurrent(DaliDeviceParameter device, Func<string, bool> progress)
        {
            if (progress("Write Current"))
                return;
            // Writes 0x13..0x1F: channel currents, constant voltage, PWM and bus power; channels
            // past ChannelNum keep the gear's bytes.
            WriteSettingBank(device, CHANNEL_CURRENT, DRIVER_SETTING_LAST, setting =>
            {
                for (int i = 0; i < Math.Min(device.ChannelNum, MAX_CHANNEL_NUM); i++)
                    PutValue(setting, CHANNEL_CURRENT + 2 * i, Convert.ToUInt16(device.Current[i]), 2);
                if (device.IsConstantVoltDriver)
                {
                    // Convert.ToByte of a bool gives 1 or 0.
                    setting[CONSTANT_VOLT_ENABLE] = Convert.ToByte(device.EnableConstantVolt);
                    // Rounded tenths: 24.0 V gives 240.
                    PutValue(setting, CONSTANT_VOLT, (uint)Math.Round(device.ConstantVolt * 10), 2);
                }
                if (device.PwmEnableAvailable)
                    setting[PWM_ENABLE] = (byte)device.PwmEnable;
                if (device.DaliBusPowerSupplyState != MASK)
                    setting[BUS_POWER_SUPPLY] = device.DaliBusPowerSupplyState;
            });
        }

        public void ReadDaliPowerOnDelayTime(DaliDeviceParameter device)
        {
            // Reads only up to the delay location; both the delay and the lock byte come from this
            // one read.
            byte[] setting = ReadBank(Address(device.ShortAddress), DRIVER_SETTING_BANK, POWER_ON_DELAY, true);
            // Delay in 5 s steps: 6 means 30 s.
            device.PowerOnDelay = setting[POWER_ON_DELAY];
            // Any lock byte other than UNLOCKED counts as locked.
            device.DaliMemoryBankLock = setting[LOCK_BYTE] != UNLOCKED;
        }

        /// <summary>
        /// Unlocks the setting bank, writes the delay, and locks the bank again when
        /// DaliMemoryBankLock is set; a locked bank refuses the other setting writes.
        /// </summary>
        public void WriteDaliPowerOnDelayTime(DaliDeviceParameter device)
        {
            byte a = Address(device.ShortAddress);
            // unlock writes UNLOCKED to the lock byte before the delay, so this write succeeds
            // even on a locked bank.
            WriteBank(a, DRIVER_SETTING_BANK, POWER_ON_DELAY, new[] { (byte)device.PowerOnDelay }, true);
            if (device.DaliMemoryBankLock)
                WriteBank(a, DRIVER_SETTING_BANK, LOCK_BYTE, new[] { LOCKED }, false);
        }

        public void ReadCLO(DaliDeviceParameter device)
        {
            byte a = Address(device.ShortAddress);
            CLO clo = new CLO();
            // Bank 8 is required; the D1 bit of its flags byte decides IsReadonly.
            clo.IsReadonly = (ReadBank(a, READ_ONLY_FLAGS_BANK, READ_ONLY_FLAGS, true)[READ_ONLY_FLAGS] & CLO_READ_ONLY) != 0;
            byte[] bank = ReadBank(a, CLO_BANK, CLO_LAST, true);
            clo.Enable = bank[CLO_ENABLE] != 0;
            // The pairs as CLO.GetBankBytes writes them: time first, then level.
            for (int i = 0; i < CLO_POINTS; i++)
            {
                // Pair i sits at 0x10 + 2i (time) and 0x11 + 2i (level); pair 15 ends at 0x2F.
                clo.CLOTimeList.Add(bank[CLO_ENABLE + 1 + 2 * i]);
                clo.CLOLevelList.Add(bank[CLO_ENABLE + 2 + 2 * i]);
            }
            device.DaliClo = clo;
        }

        public void SaveCLO(DaliDeviceParameter device, Func<string, bool> progress)
        {
            if (progress("Write CLO"))
                return;
            // Starts at the enable byte; the bank is not unlocked first.
            WriteBank(Address(device.ShortAddress), CLO_BANK, CLO_ENABLE, device.DaliClo.GetBankBytes(), false);
        }

        public void ReadBank19Triple(DaliDeviceParameter device, Func<string, bool> progress)
        {
            if (progress("Read Triple Parameters"))
                return;
            // Required here, unlike in ReadDeviceInfo, so a missing bank 19 throws.
            device.Bank19 = ReadBank19(Address(device.ShortAddress), true);
        }

        public void WriteBank19Triple(DaliDeviceParameter device, Func<string, bool> progress)
        {
            if (progress("Write Triple Parameters"))
                return;
            // Writes only the dimming strategy byte; driver mode and model number stay as they
            // are.
            WriteBank(Address(device.ShortAddress), BANK19, BANK19_DIMMING_STRATEGY, new[] { device.Bank19.DimmingStrategy }, false);
        }

        /// <summary>
        /// Sets the driver mode in bank 19 to DMX.
        /// </summary>
        public void SwitchDaliToDmx(DaliDeviceParameter device)
        {
            // No progress callback and no unlock; a refused write throws from WriteMemoryLocation.
            WriteBank(Address(device.ShortAddress), BANK19, BANK19_DRIVER_MODE, new[] { DRIVER_MODE_DMX }, false);
        }

        /// <summary>
        /// With required false a missing bank gives null instead of an exception.
        /// </summary>
        private DaliMemoryBank19 ReadBank19(byte a, bool required)
        {
            byte[] bank = ReadBank(a, BANK19, BANK19_MODEL_NUMBER, required);
            if (bank == null)
                return null;
            return new DaliMemoryBank19
            {
                DimmingStrategy = bank[BANK19_DIMMING_STRATEGY],
                DriverMode = bank[BANK19_DRIVER_MODE],
                ModleNumber = bank[BANK19_MODEL_NUMBER]
            };
        }

        /// <summary>
        /// Reads the setting bank, lets change alter it, and writes back locations first..last.
        /// </summary>
        private void WriteSettingBank(DaliDeviceParameter device, byte first, byte last, Action<byte[]> change)
        {
            byte a = Address(device.ShortAddress);
            // The whole bank up to 0x1F is read, so change sees the gear's current values, also
            // outside the span written.
            byte[] setting = ReadBank(a, DRIVER_SETTING_BANK, DRIVER_SETTING_LAST, true);
            change(setting);
            // Writes last - first + 1 bytes from first, e.g. 0x03..0x11 is 15 bytes; without
            // unlocking, so a locked bank throws.
            WriteBank(a, DRIVER_SETTING_BANK, first, Slice(setting, first, last - first + 1), false);
        }
        #endregion

        #region D4i banks (IEC 62386-251, 252, 253)
        /// <summary>
        /// Bank 202; data that fails DaliBank202Struct's checks throws.
        /// </summary>
        public void ReadEnergyInfo(DaliDeviceParameter device)
        {
            // Required, so a missing bank 202 throws before the data check.
            byte[] bank = ReadBank(Address(device.ShortAddress), BANK202, BANK202_LAST, true);
            if (!device.DaliBank202.UpdateDataFromRawData(bank))
                throw new CommunicationException("memory bank 202 holds no valid energy data");
            // Copied from DaliBank202 after it has parsed the raw bytes.
            device.ActiveEnery = device.DaliBank202.ActiveEnergy;
            device.ActiveEneryScaleFactorForActiveEnergy = device.DaliBank202.ScaleFactorForActiveEnergy;
        }

        /// <summary>
        /// Bank 205; Bank205ControlGearDM stays null when the gear has no such bank.
        /// </summary>
        public void ReadDriverDiagnosticsAndMaintenance(DaliDeviceParameter device)
        {
            // Multi-byte values are big-endian: operating time 0x04..0x07, start counter
            // 0x08..0x0A, supply voltage 0x0B..0x0C.
            byte[] b = ReadBank(Address(device.ShortAddress), BANK205, BANK205_LAST, false);
            device.Bank205ControlGearDM = b == null ? null : new DaliMemoryBank205ControlGearDiagnosticsAndMaintenance
            {
                OperatingTime = GetValue(b, 0x04, 4),
                StartCounter = GetValue(b, 0x08, 3),
                ExternalSupplyVoltage = (ushort)GetValue(b, 0x0B, 2),
                ExternalSupplyVoltageFrequency = b[0x0D],
                PowerFacter = b[0x0E],
                OverallFailureCondition = b[0x0F],
                OverallFailureConditionCounter = b[0x10],
                ExternalSupplyUnderVoltage = b[0x11],
                ExternalSupplyUnderVoltageCounter = b[0x12],
                ExternalSupplyOverVoltage = b[0x13],
                ExternalSupplyOverVoltageCounter = b[0x14],
                OutputPowerLimitation = b[0x15],
                OutputPowerLimitationCounter = b[0x16],
                ThermalDerating = b[0x17],
                ThermalDeratingCounter = b[0x18],
                ThermalShutDown = b[0x19],
                ThermalShutDownCounter = b[0x1A],
                Temperature = b[0x1B],
                OutPutCurrentPercent = b[0x1C]
            };
        }

        public void ReadLightSourceDiagnosticsAndMaintenance(DaliDeviceParameter device, Func<string, bool> progress)
        {
            if (progress("Read LightSource Diagnostics and Maintenance"))
                return;
            byte[] b = ReadBank(Address(device.ShortAddress), BANK206, BANK206_LAST, true);
            // Counters are big-endian: resettable start count 0x04..0x06, start count 0x07..0x09,
            // resettable on time 0x0A..0x0D, on time 0x0E..0x11.
            device.Bank206LightSourceDM = new DaliMemoryBank206LightSourceDiagnosticsAndMaintenance
            {
                StartCounterResettable = GetValue(b, START_COUNTER_RESETTABLE, 3),
                StartCounter = GetValue(b, 0x07, 3),
                OnTimeResettable = GetValue(b, ON_TIME_RESETTABLE, 4),
                OnTime = GetValue(b, 0x0E, 4),
                Voltage = (ushort)GetValue(b, 0x12, 2),
                Current = (ushort)GetValue(b, 0x14, 2),
                OverallFailureCondition = b[0x16],
                OverallFailureConditionCounter = b[0x17],
                ShortCircuit = b[0x18],
                ShortCircuitCounter = b[0x19],
                OpenCircuit = b[0x1A],
                OpenCircuitCounter = b[0x1B],
                ThermalDerating = b[0x1C],
                ThermalDeratingCounter = b[0x1D],
                ThermalShutDown = b[0x1E],
                ThernalShutDownCounter = b[0x1F],
                Temperature = b[0x20]
            };
        }

        /// <summary>
        /// Only the resettable start counter and on time are writable.
        /// </summary>
        public void WriteLightSourceDiagnosticsAndMaintenance(DaliDeviceParameter device, Func<string, bool> progress)
        {
            byte a = Address(device.ShortAddress);
            if (progress("Write LightSource Diagnostics and Maintenance"))
                return;
            // Two separate writes, each enabling writes and unlocking again; 70000 in 3 bytes goes
            // out as 0x01, 0x11, 0x70.
            WriteBank(a, BANK206, START_COUNTER_RESETTABLE, GetBytes(device.Bank206LightSourceDM.StartCounterResettable, 3), true);
            WriteBank(a, BANK206, ON_TIME_RESETTABLE, GetBytes(device.Bank206LightSourceDM.OnTimeResettable, 4), true);
        }

        public void ReadLuminaireMaintenance(DaliDeviceParameter device)
        {
            // Reads to 0x07; the fields start at 0x04.
            byte[] b = ReadBank(Address(device.ShortAddress), BANK207, BANK207_LAST, true);
            device.Bank207LuminaireM = new DaliMemoryBank207LuminaireMaintenance
            {
                RatedMedianUsefulLifeOfLuminaire = b[0x04],
                InternalControlGearReferenceTemperature = b[0x05],
                RatedMedianUsefulLightSourceStarts = (ushort)GetValue(b, 0x06, 2)
            };
        }

        public void WriteLuminaireMaintenance(DaliDeviceParameter device, Func<string, bool> progress)
        {
            if (progress("Write Luminaire Maintenance"))
                return;
            DaliMemoryBank207LuminaireMaintenance m = device.Bank207LuminaireM;
            // Same layout as the read: two single bytes, then the starts count MSB first.
            byte[] data = { m.RatedMedianUsefulLifeOfLuminaire, m.InternalControlGearReferenceTemperature,
                (byte)(m.RatedMedianUsefulLightSourceStarts >> 8), (byte)m.RatedMedianUsefulLightSourceStarts };
            WriteBank(Address(device.ShortAddress), BANK207, BANK207_FIRST, data, true);
        }

        public void ReadLuminaireGeneral(DaliDeviceParameter device, Func<string, bool> progress)
        {
            if (progress("Read Luminaire General"))
                return;
            // Fields as they lie in bank 1: GTIN at 0x03..0x08, identification number 0x09..0x10,
            // colour 0x24..0x3B, identification text 0x3C..0x77.
            byte[] b = ReadBank(Address(device.ShortAddress), BANK1, BANK1_LAST, true);
            device.Bank1 = new DaliMemoryBank1
            {
                LuminaireManufactureGtin = Slice(b, 0x03, 6),
                LuminaireIdentificationNumber = Slice(b, 0x09, 8),
                ContentFormatId = (ushort)GetValue(b, 0x11, 2),
                YearOfManufacture = b[0x13],
                WeekOfManufacture = b[0x14],
                nominalInputPower = (ushort)GetValue(b, 0x15, 2),
                PowerAtMinLevel = (ushort)GetValue(b, 0x17, 2),
                NominalMinimumAcMainsVoltage = (ushort)GetValue(b, 0x19, 2),
                NominalMaximumAcMainsVoltage = (ushort)GetValue(b, 0x1B, 2),
                NominalLightOutput = GetValue(b, 0x1D, 3),
                Cri = b[0x20],
                Cct = (ushort)GetValue(b, 0x21, 2),
                LightDistributionType = b[0x23],
                LuminaireColor = Slice(b, 0x24, 24),
                LuminaireIdentification = Slice(b, 0x3C, 60)
            };
        }

        public void WriteLuminaireGeneral(DaliDeviceParameter device, Func<string, bool> progress)
        {
            if (progress("Write Luminaire General"))
                return;
            DaliMemoryBank1 m = device.Bank1;
            // A full bank image from location 0, so the offsets match the read; parts left null
            // stay zero.
            byte[] b = new byte[BANK1_LAST + 1];
            Put(b, 0x03, m.LuminaireManufactureGtin, 6);
            Put(b, 0x09, m.LuminaireIdentificationNumber, 8);
            PutValue(b, 0x11, m.ContentFormatId, 2);
            b[0x13] = m.YearOfManufacture;
            b[0x14] = m.WeekOfManufacture;
            PutValue(b, 0x15, m.nominalInputPower, 2);
            PutValue(b, 0x17, m.PowerAtMinLevel, 2);
            PutValue(b, 0x19, m.NominalMinimumAcMainsVoltage, 2);
            PutValue(b, 0x1B, m.NominalMaximumAcMainsVoltage, 2);
            PutValue(b, 0x1D, m.NominalLightOutput, 3);
            b[0x20] = m.Cri;
            PutValue(b, 0x21, m.Cct, 2);
            b[0x23] = m.LightDistributionType;
            Put(b, 0x24, m.LuminaireColor, 24);
            Put(b, 0x3C, m.LuminaireIdentification, 60);
            // Sends locations 0x03..0x77, 117 bytes, after unlocking.
            WriteBank(Address(device.ShortAddress), BANK1, BANK1_FIRST, Slice(b, BANK1_FIRST, BANK1_LAST - BANK1_FIRST + 1), true);
        }
        #endregion

        #region Firmware download
        /// <summary>
        /// Enters download mode with the speed byte; a unicast device that does not acknowledge
        /// causes CommunicationException.
        /// </summary>
        public override void EnterDownloadFirmwareMode(DeviceParameter downloadDevice, byte[] frame, int timeout, int repeat = 0)
        {
            SendFirmwareCommand(downloadDevice, FIRMWARE_ENTER, new[] { (byte)downloadDevice.DownloadSpeed }, timeout, repeat);
        }

        public override void SendDownloadFirmwareInfor(DeviceParameter downloadDevice, byte[] firmwareInfor, int timeout, int repeat = 0)
        {
            // firmwareInfor goes out as the frame data unchanged.
            SendFirmwareCommand(downloadDevice, FIRMWARE_INFO, firmwareInfor, timeout, repeat);
        }

        /// <summary>
        /// Runs in DownloadFirmware's finally, so its answer is not checked.
        /// </summary>
        public override void ExitDownloadFirmwareMode(DeviceParameter downloadDevice, int timeout, int repeat = 0)
        {
            // Frame without data.
            SendOrReceivePackage(PackApplicationPackage(FirmwareAddress(downloadDevice), FIRMWARE_EXIT, null), timeout,
                MacProtocolFrameImplement.MacFrameType.DaliUpgradeCmd, repeat);
        }

        /// <summary>
        /// The answer carries the frame number; DownloadFirmware handles a missing one.
        /// </summary>
        public override ReceiveAppPackage SendUpgradeFirmwareFrame(DeviceParameter downloadDevice, int frameNum, byte[] content, int timeout, int repeat = 0)
        {
            return SendOrReceivePackage(PackApplicationPackage(FirmwareAddress(downloadDevice), FIRMWARE_DATA, content), timeout,
                MacProtocolFrameImplement.MacFrameType.DaliUpgradeCmd, repeat);
        }

        /// <summary>
        /// Ignores the answer and returns the base class's size, so every data frame has the same
        /// size.
        /// </summary>
        public override int GetDownloadFirmwarePackageNewSize(DeviceParameter downloadDevice, ReceiveAppPackage receivePackage, int sendFrame)
        {
            return GetDownloadFirmwarePackageSize();
        }

        private void SendFirmwareCommand(DeviceParameter downloadDevice, byte command, byte[] data, int timeout, int repeat)
        {
            ReceiveAppPackage answer = SendOrReceivePackage(PackApplicationPackage(FirmwareAddress(downloadDevice), command, data), timeout,
                MacProtocolFrameImplement.MacFrameType.DaliUpgradeCmd, repeat);
            // A broadcast download expects no acknowledgement, so only unicast devices are
            // checked.
            if (!downloadDevice.IsBroadcastDevice() && (answer == null || answer.AckCode != ReceiveAppPackage.PackageAck.PackageValid))
                throw new CommunicationException("no answer to firmware command " + command.ToString("X2"));
        }

        private static byte FirmwareAddress(DeviceParameter downloadDevice)
        {
            // The raw short address, not the address byte from Address; the cast throws
            // InvalidCastException for other device types.
            return (byte)((DaliDeviceParameter)downloadDevice).ShortAddress;
        }
        #endregion

        #region DALI frames and memory access
        /// <summary>
        /// Address byte of the commands to a short address (0AAAAAA1), or the broadcast one.
        /// </summary>
        private static byte Address(int shortAddress)
        {
            // E.g. 5 becomes 0x0B, 63 becomes 0x7F.
            return shortAddress == BROADCAST ? BROADCAST : (byte)(shortAddress << 1 | 1);
        }

        /// <summary>
        /// Sends one forward frame; gives the backward frame, NO_ANSWER or COLLISION.
        /// </summary>
        private int Send(byte first, byte second, bool answer)
        {
            // The answer flag picks the frame type, so the box waits for a backward frame only
            // when one is expected.
            ReceiveAppPackage package = SendOrReceivePackage(new[] { first, second }, DALI_CMD_TIMEOUT, answer
                ? MacProtocolFrameImplement.MacFrameType.DaliNormalCmd : MacProtocolFrameImplement.MacFrameType.DaliNormalNoAnswerCmd);
            // A null package and PackageNull both mean no answer.
            if (package == null || package.AckCode == ReceiveAppPackage.PackageAck.PackageNull)
                return NO_ANSWER;
            if (package.AckCode == ReceiveAppPackage.PackageAck.PackageConflict)
                return COLLISION;
            // The backward frame byte; never negative, so it cannot be mistaken for NO_ANSWER or
            // COLLISION.
            return package.Package[0];
        }

        private void Send(byte first, byte second)
        {
            // Sends without waiting for a backward frame.
            Send(first, second, false);
        }

        /// <summary>
        /// Configuration commands take effect only when sent twice in a row.
        /// </summary>
        private void SendTwice(byte first, byte second)
        {
            Send(first, second);
            Send(first, second);
        }

        /// <summary>
        /// ENABLE DEVICE TYPE covers only the next command, so it is repeated before each of the
        /// two sends that make up the configuration command.
        /// </summary>
        private void SendTwiceDeviceType(byte a, byte deviceType, byte command)
        {
            for (int i = 0; i < 2; i++)
            {
                Send(ENABLE_DEVICE_TYPE, deviceType);
                Send(a, command);
            }
        }

        /// <summary>
        /// Returns the answer or throws; the message names the failure and both frame bytes, e.g.
        /// "no answer to query 0B A0".
        /// </summary>
        private byte Query(byte a, byte command)
        {
            int answer = Send(a, command, true);
            if (answer < 0)
                throw new CommunicationException(string.Format("{0} to query {1:X2} {2:X2}", answer == NO_ANSWER ? "no answer" : "collision", a, command));
            return (byte)answer;
        }

        private byte QueryDeviceType(byte a, byte deviceType, byte command)
        {
            // The enable goes out as a no-answer frame right before the query.
            Send(ENABLE_DEVICE_TYPE, deviceType);
            return Query(a, command);
        }

        /// <summary>
        /// Reads a bank's locations 0..last; null when the bank is missing and not required.
        /// </summary>
        private byte[] ReadBank(byte a, byte bank, int last, bool required)
        {
            // Bank in DTR1, location 0 in DTR0; location 0 answers the bank's last location.
            Send(DTR1, bank);
            Send(DTR0, 0);
            int lastLocation = Send(a, READ_MEMORY_LOCATION, true);
            // Silence or a collision at location 0 means there is no bank.
            if (lastLocation < 0 && !required)
                return null;
            if (lastLocation < 0)
                throw new CommunicationException("no memory bank " + bank);
            // Indexed by location, so data[FEATURES] is location FEATURES.
            byte[] data = new byte[last + 1];
            data[0] = (byte)lastLocation;
            // Each answered read steps DTR0 in the gear, so repeated READ MEMORY LOCATION walks
            // 1..last; a silent location throws from Query.
            for (int i = 1; i <= last; i++)
                data[i] = Query(a, READ_MEMORY_LOCATION);
            return data;
        }

        /// <summary>
        /// Writes data from the location on, each byte answered with itself; a locked bank (lock
        /// byte not UNLOCKED) gives no answer and throws. unlock writes UNLOCKED to the lock byte first.
        /// </summary>
        private void WriteBank(byte a, byte bank, byte location, byte[] data, bool unlock)
        {
            // DTR1 selects the bank first; the address then receives ENABLE WRITE MEMORY twice
            // before writes count.
            Send(DTR1, bank);
            SendTwice(a, ENABLE_WRITE_MEMORY);
            if (unlock)
            {
                // DTR0 points at the lock byte for the unlock write, then moves to location for
                // the data.
                Send(DTR0, LOCK_BYTE);
                WriteMemoryLocation(bank, UNLOCKED);
            }
            Send(DTR0, location);
            // Each accepted write steps DTR0, so the data lands in consecutive locations.
            foreach (byte value in data)
                WriteMemoryLocation(bank, value);
        }

        private void WriteMemoryLocation(byte bank, byte value)
        {
            // Silence and collision are negative, so they never equal the byte and throw as well.
            if (Send(WRITE_MEMORY_LOCATION, value, true) != value)
                throw new CommunicationException("memory bank " + bank + " refused the write");
        }

        /// <summary>
        /// A big-endian value of length bytes from the location on.
        /// </summary>
        private static uint GetValue(byte[] data, int location, int length)
        {
            // Big-endian: {0x01, 0xF4} gives 500; beyond 4 bytes the top bytes shift out.
            uint value = 0;
            for (int i = 0; i < length; i++)
                value = value << 8 | data[location + i];
            return value;
        }

        private static byte[] GetBytes(uint value, int length)
        {
            byte[] bytes = new byte[length];
            // Fills from the last byte back: 500 in 2 bytes gives {0x01, 0xF4}; bytes above length
            // are dropped.
            for (int i = length - 1; i >= 0; i--, value >>= 8)
                bytes[i] = (byte)value;
            return bytes;
        }

        private static void PutValue(byte[] data, int location, uint value, int length)
        {
            Array.Copy(GetBytes(value, length), 0, data, location, length);
        }

        /// <summary>
        /// Copies source into data at the location, cut or padded with zeros to length bytes.
        /// </summary>
        private static void Put(byte[] data, int location, byte[] source, int length)
        {
            // A null source leaves the target bytes as they are.
            if (source != null)
                Array.Copy(source, 0, data, location, Math.Min(source.Length, length));
        }

        private static byte[] Slice(byte[] data, int location, int length)
        {
            byte[] slice = new byte[length];
            // Array.Copy throws when location + length runs past data, e.g. a bank read shorter
            // than the slice.
            Array.Copy(data, location, slice, 0, length);
            return slice;
        }
        #endregion
    }
}

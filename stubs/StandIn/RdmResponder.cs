// Stand-in for one RDM responder (an LED driver) on the DMX512 line, from one [rdm] section of the
// data file. It is no rebuild of the driver: it keeps, for each GET that DmxRdmProtocolImplement
// sends (its PID and parameter data), the bytes it answers; a SET changes those bytes, in the
// layout the tool reads them back, so that a later GET returns what was written. Replies are E1.20
// responses (ACK, or NACK with a reason: 0x0000 unknown PID, 0x0006 data out of range).
// Plain keys: uid (6 hex bytes), address, type (the sniff device type), channels, model,
// maxcurrent, mincurrent, current (mA per channel), manufacturer, description, label, software,
// chip (second chip version), curves ("linear; gamma"), curve (one for all channels, or one per
// channel), minlevel (per curve value), personalities ("2 CCT dual; 2 independent": footprint and
// text), personality, fadetimes ("0.5 s; 1 s"), fadetime, sensor0..sensor9 ("type unit prefix
// rangemin rangemax normalmin normalmax value text"), loops (ten scene loop counts), scenes
// ("l1 l2 l3 l4 fade wait; ...", times in seconds). Any other GET is a hex key: "0xE182 = 19 64 ..",
// or with the GET's parameter data, "0xE18D@04 00 00 = ..".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace StandIn
{
    public class RdmResponder
    {
        public readonly byte[] Uid;
        public bool Muted, AutoAddressing;
        readonly string name;
        readonly byte type;
        readonly int channels, model;
        // GET replies by "PID" or "PID@parameter data" (hex), as Key builds them.
        readonly Dictionary<string, byte[]> state = new Dictionary<string, byte[]>();
        readonly HashSet<int> pids;
        // PIDs that are only set: scene capture and count, scene preview, prescale, save, reset
        // of the diagnose data, switch to DALI.
        static readonly int[] setOnly = { 0x1030, 0xEE09, 0xEE10, 0xEE11, 0xE026, 0xE187, 0xE18C, 0xE204 };
        int scenes, nack;
        byte[] levels;
        readonly FirmwareDownload firmware = new FirmwareDownload();

        public RdmResponder(Dictionary<string, string> data)
        {
            Func<string, string, string> get = (key, value) => data.ContainsKey(key) ? data[key] : value;
            Func<string, int[]> numbers = key => get(key, "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(DataFile.Number).ToArray();
            Func<string, string[]> items = key => get(key, "").Split(';').Select(s => s.Trim()).Where(s => s != "").ToArray();
            Uid = DataFile.Bytes(data["uid"]);
            name = "RDM " + string.Concat(Uid.Select(b => b.ToString("X2")));
            type = (byte)DataFile.Number(data["type"]);
            channels = DataFile.Number(data["channels"]);
            model = DataFile.Number(get("model", "0"));
            int maxCurrent = DataFile.Number(get("maxcurrent", "1050")), minCurrent = DataFile.Number(get("mincurrent", "200"));

            state["00F0"] = Word(DataFile.Number(get("address", "1")));
            state["0081"] = Encoding.ASCII.GetBytes(get("manufacturer", ""));
            state["0080"] = Encoding.ASCII.GetBytes(get("description", ""));
            state["0082"] = Encoding.ASCII.GetBytes(get("label", ""));
            state["00C0"] = Encoding.ASCII.GetBytes(get("software", ""));
            if (data.ContainsKey("chip")) state["EE21"] = Encoding.ASCII.GetBytes(data["chip"]);
            state["1000"] = new byte[] { 0 };
            state["E184"] = new byte[] { 0x02, 0x00, 0x00 };
            // Sniff: channel count, device type, maximum current; the minimum current at 16.
            state["EE06"] = new[] { (byte)channels, type }.Concat(Word(maxCurrent)).Concat(new byte[12]).Concat(Word(minCurrent)).ToArray();
            int[] current = numbers("current");
            for (int ch = 0; ch < channels; ch++)
                state[Key(0xE170, (byte)ch)] = Word(ch < current.Length ? current[ch] : maxCurrent).Concat(Word(minCurrent)).Concat(Word(maxCurrent)).ToArray();

            string[] curves = items("curves");
            int[] curve = numbers("curve"), minLevel = numbers("minlevel");
            for (int i = 0; i < curves.Length; i++)
                state[Key(0x0344, (byte)(i + 1))] = Text(i + 1, curves[i]);
            // MAXIMUM_LEVEL, in the layout the tool writes it.
            state["0342"] = new byte[] { 0, 0xFF, 0, 0xFF, 1 };
            if (curve.Length == 1)
            {
                // One curve and minimum level for all channels (CURVE, MINIMUM_LEVEL).
                state["0343"] = new[] { (byte)curve[0], (byte)curves.Length };
                state["0341"] = new byte[] { 0, (byte)minLevel[0], 0, (byte)minLevel[0], 1 };
            }
            for (int ch = 0; ch < channels && curve.Length > 1; ch++)
            {
                // One curve, minimum, failure and maximum level for each channel.
                state[Key(0xE053, 0, (byte)ch)] = new[] { (byte)curve[ch], (byte)curves.Length };
                state[Key(0xE053, 1, (byte)ch)] = new[] { (byte)minLevel[ch] };
                state[Key(0xE053, 2, (byte)ch)] = new byte[] { 0xFF };
                state[Key(0xE053, 3, (byte)ch)] = new byte[] { 0xFF };
            }

            string[] personalities = items("personalities");
            for (int i = 0; i < personalities.Length; i++)
            {
                string[] p = personalities[i].Split(new[] { ' ' }, 2);
                state[Key(0x00E1, (byte)(i + 1))] = new[] { (byte)(i + 1) }.Concat(Word(int.Parse(p[0]))).Concat(Encoding.ASCII.GetBytes(p[1])).ToArray();
            }
            if (personalities.Length > 0)
                state["00E0"] = new[] { (byte)DataFile.Number(get("personality", "1")), (byte)personalities.Length };
            string[] fadeTimes = items("fadetimes");
            for (int i = 0; i < fadeTimes.Length; i++)
                state[Key(0x0346, (byte)(i + 1))] = Text(i + 1, fadeTimes[i]);
            if (fadeTimes.Length > 0)
                state["0345"] = new[] { (byte)DataFile.Number(get("fadetime", "1")), (byte)fadeTimes.Length };

            for (int s = 0; data.ContainsKey("sensor" + s); s++)
            {
                string[] f = data["sensor" + s].Split(new[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
                int[] v = f.Take(8).Select(DataFile.Number).ToArray();
                // Definition: number, type, unit, prefix, range and normal range, recorded-value support (lowest/highest), text.
                state[Key(0x0200, (byte)s)] = new[] { (byte)s, (byte)v[0], (byte)v[1], (byte)v[2] }
                    .Concat(Word(v[3])).Concat(Word(v[4])).Concat(Word(v[5])).Concat(Word(v[6])).Concat(new byte[] { 0x02 })
                    .Concat(Encoding.ASCII.GetBytes(f.Length > 8 ? f[8] : "")).ToArray();
                state[Key(0x0201, (byte)s)] = SensorValue(s, v[7]);
            }

            int[] loops = numbers("loops");
            for (int i = 0; i < loops.Length; i++)
                state[Key(0xEE08, (byte)(i + LoopBase))] = new[] { (byte)loops[i] };
            string[] show = items("scenes");
            for (scenes = 0; scenes < show.Length; scenes++)
            {
                double[] v = show[scenes].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(t => double.Parse(t, CultureInfo.InvariantCulture)).ToArray();
                byte i = (byte)scenes;
                state[Key(0xEE01, i)] = new[] { i }.Concat(v.Take(4).Select(l => (byte)l)).ToArray();
                int fade = (int)(v[4] * 200), wait = (int)(v[5] * 200);
                state[Key(0x1042, 0, i)] = new byte[] { 0, i, (byte)fade, (byte)(fade >> 8), (byte)fade, (byte)(fade >> 8), (byte)wait, (byte)(wait >> 8), 1 };
            }

            foreach (var item in data.Where(d => d.Key.StartsWith("0x")))
            {
                string[] key = item.Key.Split('@');
                state[Key(Convert.ToInt32(key[0].Substring(2), 16), key.Length > 1 ? DataFile.Bytes(key[1]) : new byte[0])] = DataFile.Bytes(item.Value);
            }
            pids = new HashSet<int>(state.Keys.Select(k => Convert.ToInt32(k.Split('@')[0], 16)));
            levels = new byte[Footprint];
            if (scenes > 0) pids.Add(0x1042);
        }

        /// <summary>Scene loops are numbered from 0 on device type 0x30, from 1 on the others.</summary>
        int LoopBase
        {
            get { return type == 0x30 ? 0 : 1; }
        }

        static string Key(int pid, params byte[] parameter)
        {
            return pid.ToString("X4") + (parameter.Length > 0 ? "@" + Program.Hex(parameter) : "");
        }

        static byte[] Word(int value)
        {
            return new[] { (byte)(value >> 8), (byte)value };
        }

        static byte[] Text(int index, string text)
        {
            return new[] { (byte)index }.Concat(Encoding.ASCII.GetBytes(text)).ToArray();
        }

        static byte[] SensorValue(int sensor, int value)
        {
            // Value, lowest and highest, recorded value.
            return new[] { (byte)sensor }.Concat(Word(value)).Concat(Word(value)).Concat(Word(value)).Concat(Word(0)).ToArray();
        }

        int Address
        {
            get { return state["00F0"][0] << 8 | state["00F0"][1]; }
        }

        int Footprint
        {
            get
            {
                byte[] personality;
                return state.ContainsKey("00E0") && state.TryGetValue(Key(0x00E1, state["00E0"][0]), out personality)
                    ? personality[1] << 8 | personality[2] : channels;
            }
        }

        byte[] DeviceInfo()
        {
            byte[] personality = state.ContainsKey("00E0") ? state["00E0"] : new byte[] { 1, 1 };
            return new byte[] { 0x01, 0x00 }.Concat(Word(model)).Concat(new byte[] { 0x05, 0x09, 0, 0, 0, 0 }).Concat(Word(Footprint))
                .Concat(personality).Concat(Word(Address)).Concat(new byte[] { 0, 0, (byte)state.Keys.Count(k => k.StartsWith("0200@")) }).ToArray();
        }

        byte[] PidList(bool manufacturer)
        {
            return pids.Where(p => p >= 0x8000 == manufacturer).OrderBy(p => p).SelectMany(Word).ToArray();
        }

        /// <summary>A DMX512 frame: the levels of this responder's slots, logged when they change.</summary>
        public void Dmx(byte[] frame)
        {
            byte[] now = Enumerable.Range(Address, Footprint).Select(slot => slot < frame.Length ? frame[slot] : (byte)0).ToArray();
            if (now.SequenceEqual(levels))
                return;
            levels = now;
            Program.Log(string.Format("{0} DMX {1}-{2}: {3}", name, Address, Address + Footprint - 1, string.Join(" ", levels)));
        }

        /// <summary>An RDM request (checked by the line). Returns the reply, or null when it is not for this responder or a broadcast.</summary>
        public byte[] Request(byte[] request)
        {
            byte[] destination = request.Skip(3).Take(6).ToArray();
            bool broadcast = destination.All(b => b == 0xFF);
            if (!broadcast && !destination.SequenceEqual(Uid))
                return null;
            int pid = request[21] << 8 | request[22];
            byte[] data = request.Skip(24).Take(request[23]).ToArray();
            if (request[20] == 0x30 && !broadcast)
                Program.Log(string.Format("{0} SET {1:X4}: {2}", name, pid, Program.Hex(data)));
            nack = -1;
            byte[] reply = request[0] == 0xDF ? Firmware(pid, data)
                : request[20] == 0x10 ? Discovery(pid)
                : request[20] == 0x20 ? Get(pid, data) : Set(pid, data);
            if (broadcast || reply == null)
                return null;
            return Response(request, (byte)(nack < 0 ? 0x00 : 0x02), reply);
        }

        byte[] Nack(int reason)
        {
            nack = reason;
            return Word(reason);
        }

        byte[] Get(int pid, byte[] data)
        {
            switch (pid)
            {
                case 0x0050: return PidList(false);
                case 0xE186: return PidList(true);
                case 0x0060: return DeviceInfo();
                case 0xF001: return Uid;
            }
            byte[] value;
            if (state.TryGetValue(Key(pid, data), out value))
                return value;
            return Nack(pids.Contains(pid) ? 0x0006 : 0x0000);
        }

        byte[] Set(int pid, byte[] data)
        {
            string key = Key(pid);
            byte[] value;
            switch (pid)
            {
                case 0x00E0:
                case 0x0343:
                case 0x0345:
                    // The current entry of a numbered list (personality, curve, fade time): GET gives [current, count].
                    if (!state.TryGetValue(key, out value) || data.Length != 1 || data[0] < 1 || data[0] > value[1])
                        return Nack(0x0006);
                    value[0] = data[0];
                    break;
                case 0x00F0:
                    int address = data.Length == 2 ? data[0] << 8 | data[1] : 0;
                    if (address < 1 || address > 512)
                        return Nack(0x0006);
                    state[key] = data;
                    break;
                case 0xE053:
                case 0xE170:
                case 0xEE08:
                    // Index bytes (what, channel / channel / scene), then the value written over the start of what GET [index] gives.
                    int n = pid == 0xE053 ? 2 : 1;
                    // A driver with one curve for all channels (0x0343) takes a channel's curve ([0, ch, curve]) as that curve.
                    if (pid == 0xE053 && data.Length == 3 && data[0] == 0 && state.TryGetValue("0343", out value))
                    {
                        value[0] = data[2];
                        break;
                    }
                    if (data.Length <= n || !state.TryGetValue(Key(pid, data.Take(n).ToArray()), out value))
                        return Nack(0x0006);
                    Array.Copy(data, n, value, 0, Math.Min(value.Length, data.Length - n));
                    break;
                case 0xE181:
                case 0xEE0B:
                case 0xE301:
                case 0xE302:
                case 0xE171:
                    // Written over the start of what GET gives; the rest (a second colour temperature,
                    // the wait time range, the allowed range, the voltage range) stays.
                    if (!state.TryGetValue(key, out value))
                        return Nack(0x0000);
                    data = data.Take(pid == 0xE171 ? 3 : data.Length).ToArray();
                    state[key] = data.Concat(value.Skip(data.Length)).ToArray();
                    break;
                case 0xEE01:
                    if (data.Length != 5 || data[0] >= scenes)
                        return Nack(0x0006);
                    state[Key(pid, data[0])] = data;
                    break;
                case 0x1030:
                    // Scene times as the tool sends them; PRESET_STATUS gives them back, marked programmed.
                    if (data.Length != 8 || data[1] >= scenes)
                        return Nack(0x0006);
                    state[Key(0x1042, 0, data[1])] = data.Concat(new byte[] { 1 }).ToArray();
                    break;
                case 0xEE10:
                    scenes = data[0];
                    foreach (string k in state.Keys.Where(k => (k.StartsWith("EE01@") || k.StartsWith("1042@")) && Convert.ToInt32(k.Substring(k.Length - 2), 16) >= scenes).ToList())
                        state.Remove(k);
                    break;
                case 0xE184:
                    // Auto-address mode: 00 .. starts it, 02 .. ends it.
                    bool on = data.Length > 0 && data[0] == 0x00;
                    if (on != AutoAddressing)
                        Program.Log(name + " auto-address mode " + (on ? "on" : "off"));
                    AutoAddressing = on;
                    state[key] = data;
                    break;
                case 0xE187:
                    Program.Log(name + " settings stored");
                    return new byte[] { 1 };
                case 0xE18C:
                    foreach (string k in state.Keys.Where(k => k.StartsWith("E18D")).ToList())
                        state[k] = new byte[state[k].Length];
                    break;
                case 0xE18E:
                    state[key] = data;
                    return data;
                case 0x0201:
                    // E1.20: resets the sensor's lowest, highest and recorded values to its value.
                    if (!state.TryGetValue(Key(pid, data), out value))
                        return Nack(0x0006);
                    return state[Key(pid, data)] = SensorValue(data[0], value[1] << 8 | value[2]);
                default:
                    if (setOnly.Contains(pid))
                        break;
                    if (!state.ContainsKey(key))
                        return Nack(pids.Contains(pid) ? 0x0005 : 0x0000);
                    state[key] = data;
                    break;
            }
            return new byte[0];
        }

        /// <summary>DISC_MUTE and DISC_UN_MUTE; the reply carries the control field.</summary>
        byte[] Discovery(int pid)
        {
            if (pid != 0x0002 && pid != 0x0003)
                return null;
            Muted = pid == 0x0002;
            return new byte[] { 0x00, 0x00 };
        }

        /// <summary>
        /// Firmware upgrade (start code 0xDF): FFD0 enters it, FFD2 gives the image length, FFD3 a
        /// frame (number, data), FFD1 ends it, FFD4 restarts. A frame's reply echoes its number, which
        /// keeps the tool at 32-byte frames.
        /// </summary>
        byte[] Firmware(int pid, byte[] data)
        {
            switch (pid)
            {
                case 0xFFD0:
                    return firmware.Answer(FirmwareDownload.Step.Start, name, data);
                case 0xFFD2:
                    return firmware.Answer(FirmwareDownload.Step.Announce, name, data);
                case 0xFFD3:
                    return firmware.Answer(FirmwareDownload.Step.Chunk, name, data);
                case 0xFFD1:
                    return firmware.Answer(FirmwareDownload.Step.Finish, name, data);
                case 0xFFD4:
                    return new byte[0];
            }
            return null;
        }

        byte[] Response(byte[] request, byte responseType, byte[] data)
        {
            byte[] r = new byte[26 + data.Length];
            r[0] = request[0];
            r[1] = 0x01;
            r[2] = (byte)(24 + data.Length);
            Array.Copy(request, 9, r, 3, 6);
            Array.Copy(Uid, 0, r, 9, 6);
            r[15] = request[15];
            r[16] = responseType;
            r[18] = request[18];
            r[19] = request[19];
            r[20] = (byte)(request[20] + 1);
            r[21] = request[21];
            r[22] = request[22];
            r[23] = (byte)data.Length;
            Array.Copy(data, 0, r, 24, data.Length);
            int sum = RdmLine.Sum(r, r.Length - 2);
            r[r.Length - 2] = (byte)(sum >> 8);
            r[r.Length - 1] = (byte)sum;
            return r;
        }
    }
}

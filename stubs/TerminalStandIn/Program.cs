// TerminalStandIn: a stand-in for the weighing terminals of MultiBalance, one batching scale on each of the ports
// 127.0.0.1:10001..10006 (the seed Terminal rows). It speaks the protocol written at the top of
// MultiBalance/src/TerminalInterface/Terminal.cs: one request, one reply, then the connection closes.
// Every 50 ms each scale moves on: while the upper valve is open the weight rises (a dose in about a second) until
// the dose less the correction is reached; the valve closes and the falling grain adds 2 % of the dose; after a
// short settling the dose is finished (kept for the assignment and in the archive) and the lower valve discharges.
// Pause and stop hold everything; unload empties the hopper; manual mode and the remote panel (pult) refuse the
// program's start, and the pult also its pause, stop and unload.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

class Dose
{
    public int Weight, Target;
    public DateTime Begin, End;
}

class Scale
{
    char state = 'I', beforeUnload;
    int weight, total, dose, corr, doses, target, phase, settle;
    bool hv, lv, manual, pult, inDose;
    DateTime begin;
    readonly List<Dose> current = new List<Dose>(), archive = new List<Dose>();

    public string Handle(string request)
    {
        string[] w = request.Trim().Split(' ');
        lock (this)
        {
            switch (w[0])
            {
                case "?":
                    return $"ST {state} {weight} {(hv ? 1 : 0)}{(lv ? 1 : 0)} {current.Count} {doses} {(manual ? 1 : 0)} {(pult ? 1 : 0)}";
                case "A":
                    if (state == 'W' || state == 'U') return "ER весы заняты";
                    total = int.Parse(w[1]); dose = int.Parse(w[2]); corr = int.Parse(w[3]);
                    doses = (total + dose - 1) / dose;
                    current.Clear(); phase = 0; inDose = false; state = 'R';
                    return "OK";
                case "S":
                    if (pult) return "ER управление с пульта";
                    if (manual) return "ER ручной режим";
                    if (state != 'R' && state != 'P' && state != 'T' && state != 'W') return "ER нет задания";
                    state = 'W';
                    return "OK";
                case "P":
                    if (pult) return "ER управление с пульта";
                    if (state != 'W') return "ER нет отвешивания";
                    state = 'P'; hv = lv = false;
                    return "OK";
                case "T":
                    if (pult) return "ER управление с пульта";
                    if (state != 'W' && state != 'P') return "ER нет отвешивания";
                    state = 'T'; hv = lv = false;
                    return "OK";
                case "U":
                    if (pult) return "ER управление с пульта";
                    if (state == 'W') return "ER идёт отвешивание";
                    if (state != 'U') { beforeUnload = state; state = 'U'; }
                    return "OK";
                case "X":
                    if (state == 'W' || state == 'U') return "ER идёт отвешивание";
                    state = 'I'; doses = 0; current.Clear(); phase = 0; inDose = false;
                    return "OK";
                case "M":
                    if (state == 'W' || state == 'U') return "ER идёт отвешивание";
                    manual = !manual;
                    return "OK";
                case "R":
                    pult = !pult;
                    return "OK";
                case "D":
                    int n = int.Parse(w[1]);
                    return n >= 1 && n <= current.Count ? Reply(n, current[n - 1]) : "NO " + n;
                case "H":
                    DateTime from = Time(w[1]), to = Time(w[2]);
                    int i = int.Parse(w[3]);
                    Dose d = archive.Where(x => x.End >= from && x.End <= to).Skip(i).FirstOrDefault();
                    return d != null ? Reply(i, d) : "NO " + i;
            }
            return "ER неизвестная команда";
        }
    }

    public void Tick()
    {
        lock (this)
        {
            if (state == 'U')
            {
                lv = true;
                weight = Math.Max(0, weight - 100);
                if (weight > 0) return;
                lv = false; phase = 0; inDose = false; // a dose begun is filled anew
                state = beforeUnload;
                return;
            }
            if (state != 'W') return;
            switch (phase)
            {
                case 0: // fill
                    if (!inDose)
                    {
                        inDose = true;
                        begin = DateTime.Now;
                        target = current.Count + 1 < doses ? dose : total - (doses - 1) * dose;
                    }
                    hv = true;
                    weight += target / 20 + 3;
                    if (weight >= target - corr) { hv = false; weight += target / 50; phase = 1; settle = 2; }
                    break;
                case 1: // settle
                    if (--settle > 0) break;
                    var d = new Dose { Weight = weight, Target = target, Begin = begin, End = DateTime.Now };
                    current.Add(d);
                    archive.Add(d);
                    phase = 2;
                    break;
                case 2: // discharge
                    lv = true;
                    weight = Math.Max(0, weight - (target / 10 + 1));
                    if (weight > 0) break;
                    lv = false; phase = 0; inDose = false;
                    if (current.Count >= doses) state = 'D';
                    break;
            }
        }
    }

    static string Reply(int n, Dose d) => $"DS {n} {d.Weight} {d.Target} {d.Begin:yyyyMMddHHmmss} {d.End:yyyyMMddHHmmss}";

    static DateTime Time(string s) => DateTime.ParseExact(s, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
}

static class Program
{
    static void Main()
    {
        var scales = new List<Scale>();
        for (int port = 10001; port <= 10006; port++)
        {
            var scale = new Scale();
            scales.Add(scale);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => Serve(listener, scale)) { IsBackground = true }.Start();
        }
        Console.WriteLine("TerminalStandIn: scales on 127.0.0.1:10001..10006");
        while (true)
        {
            Thread.Sleep(50);
            foreach (var s in scales) s.Tick();
        }
    }

    static void Serve(TcpListener listener, Scale scale)
    {
        var buf = new byte[128];
        while (true)
        {
            using (var client = listener.AcceptTcpClient())
            {
                try
                {
                    client.ReceiveTimeout = 2000;
                    var stream = client.GetStream();
                    int n = stream.Read(buf, 0, buf.Length);
                    if (n <= 0) continue;
                    byte[] reply = Encoding.UTF8.GetBytes(scale.Handle(Encoding.ASCII.GetString(buf, 0, n)));
                    stream.Write(reply, 0, Math.Min(reply.Length, 128));
                    // let the client read the reply before the connection closes
                    client.Client.Shutdown(SocketShutdown.Send);
                    while (stream.Read(buf, 0, buf.Length) > 0) { }
                }
                catch (Exception) { }
            }
        }
    }
}

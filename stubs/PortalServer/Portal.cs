// Stands in for the publisher's portal server: its users, catalogue, sessions, licences, support inbox and generated files.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace PortalServer
{
    public class PortalUser
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Role { get; set; }
        public bool Authenticated { get; set; }
    }

    /// <summary>
    /// What the server knows. Users and products come from the data folder; sessions, licences and
    /// support messages live in memory (support messages are also appended to SupportFile).
    /// </summary>
    public class Portal
    {
        public const string CookieName = "PORTALSESSION";
        public const string DateFormat = "yyyy-MM-dd'T'HH:mm:ss";
        public static readonly string[] Kinds = { "books", "interactiveWorkbooks", "workbooks", "finalExamCoaches" };

        public string DataFolder { get; }
        public string SupportFile { get; }
        public IList<PortalUser> Users { get; }
        public JsonObject Catalogue { get; }
        public ConcurrentDictionary<string, string> Sessions { get; } = new ConcurrentDictionary<string, string>();
        public ConcurrentDictionary<string, DateTime> Licences { get; } = new ConcurrentDictionary<string, DateTime>();
        public ConcurrentQueue<Dictionary<string, string>> SupportMessages { get; } = new ConcurrentQueue<Dictionary<string, string>>();
        public bool PdfListDown { get; set; }
        private readonly ConcurrentDictionary<string, byte[]> _zips = new ConcurrentDictionary<string, byte[]>();

        public Portal(string dataFolder)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            Users = JsonSerializer.Deserialize<List<PortalUser>>(File.ReadAllText(Path.Combine(DataFolder, "users.json")), options);
            Catalogue = JsonNode.Parse(File.ReadAllText(Path.Combine(DataFolder, "catalogue.json"))).AsObject();
            var temp = Path.Combine(Path.GetTempPath(), "PortalServer-" + Environment.ProcessId + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(temp);
            SupportFile = Path.Combine(temp, "support.log");
        }

        public PortalUser FindUser(string email)
        {
            return Users.FirstOrDefault(u => string.Equals(u.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The product with that ISBN and its kind (JSON list name), or null.</summary>
        public JsonObject FindProduct(string isbn, out string kind)
        {
            foreach (var k in Kinds)
            {
                var hit = (Catalogue[k] as JsonArray)?.OfType<JsonObject>().FirstOrDefault(p => (string)p["sku"] == isbn);
                if (hit != null)
                {
                    kind = k;
                    return hit;
                }
            }
            kind = null;
            return null;
        }

        public string StartSession(PortalUser user)
        {
            var token = Guid.NewGuid().ToString("N");
            Sessions[token] = user.Email;
            return token;
        }

        /// <summary>The session token from the Cookie header's name=value pairs.</summary>
        public static string SessionToken(string cookieHeader)
        {
            return (cookieHeader ?? "").Split(';').Select(p => p.Trim())
                .Where(p => p.StartsWith(CookieName + "=", StringComparison.Ordinal))
                .Select(p => p.Substring(CookieName.Length + 1)).FirstOrDefault();
        }

        public PortalUser SessionUser(string cookieHeader)
        {
            var token = SessionToken(cookieHeader);
            return token != null && Sessions.TryGetValue(token, out var email) ? FindUser(email) : null;
        }

        public static string LicenceKey(string email, string isbn)
        {
            return email.Trim().ToLowerInvariant() + "|" + isbn.Trim();
        }

        public DateTime? LicenceOf(PortalUser user, string isbn)
        {
            return user != null && Licences.TryGetValue(LicenceKey(user.Email, isbn), out var validTo) ? validTo : (DateTime?)null;
        }

        /// <summary>
        /// A product as BookApi: the catalogue entry without its "_" keys, with licenceInfo when the
        /// user holds a licence (expired ones too: the app decides by validTo), and for the detail
        /// route the additionalContent of Data/content/{isbn}.json.
        /// </summary>
        public JsonObject ApiProduct(JsonObject product, PortalUser user, bool detail)
        {
            var result = (JsonObject)product.DeepClone();
            foreach (var key in result.Select(p => p.Key).Where(k => k.StartsWith("_")).ToList())
            {
                result.Remove(key);
            }
            var isbn = (string)product["sku"];
            var validTo = LicenceOf(user, isbn);
            if (validTo.HasValue)
            {
                result["licenceInfo"] = new JsonObject
                {
                    ["valid"] = validTo.Value > DateTime.Now,
                    ["validTo"] = validTo.Value.ToString(DateFormat, CultureInfo.InvariantCulture),
                    ["renewable"] = false
                };
            }
            var content = Path.Combine(DataFolder, "content", isbn + ".json");
            if (detail && File.Exists(content))
            {
                result["additionalContent"] = JsonNode.Parse(File.ReadAllText(content));
            }
            return result;
        }

        public void KeepSupportMessage(Dictionary<string, string> message)
        {
            SupportMessages.Enqueue(message);
            lock (SupportMessages)
            {
                File.AppendAllText(SupportFile, JsonSerializer.Serialize(message, new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }) + "\n");
            }
        }

        /// <summary>A zip of Data/zips/{path} (".zip" left off), built once in memory; null if there is no such folder.</summary>
        public byte[] Zip(string path)
        {
            var root = Path.GetFullPath(Path.Combine(DataFolder, "zips"));
            var folder = Path.GetFullPath(Path.Combine(root, path.Substring(0, path.Length - 4)));
            if (!folder.StartsWith(root + Path.DirectorySeparatorChar) || !Directory.Exists(folder))
            {
                return null;
            }
            return _zips.GetOrAdd(folder, f =>
            {
                var stream = new MemoryStream();
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    foreach (var file in Directory.GetFiles(f, "*", SearchOption.AllDirectories).OrderBy(x => x, StringComparer.Ordinal))
                    {
                        var name = Path.GetRelativePath(f, file).Replace(Path.DirectorySeparatorChar, '/');
                        var bytes = File.ReadAllBytes(file);
                        // "x.png.gen" / "x.pdf.gen" hold a label; the entry is a generated image or PDF.
                        if (name.EndsWith(".gen"))
                        {
                            name = name.Substring(0, name.Length - 4);
                            var label = File.ReadAllText(file).Trim();
                            bytes = name.EndsWith(".pdf") ? Pdf(label, 2) : Png(200, 150, Colour(label));
                        }
                        using (var entry = zip.CreateEntry(name).Open())
                        {
                            entry.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
                return stream.ToArray();
            });
        }

        public static uint Colour(string seed)
        {
            uint h = 2166136261;
            foreach (var c in seed ?? "")
            {
                h = (h ^ c) * 16777619;
            }
            return (h & 0x7F7F7F) | 0x606060;
        }

        /// <summary>A valid RGB PNG of the given size: a plain colour with a darker frame.</summary>
        public static byte[] Png(int width, int height, uint rgb)
        {
            var raw = new byte[(width * 3 + 1) * height];
            for (var y = 0; y < height; y++)
            {
                for (var x = 0; x < width; x++)
                {
                    var frame = x < 4 || y < 4 || x >= width - 4 || y >= height - 4;
                    var i = y * (width * 3 + 1) + 1 + x * 3;
                    raw[i] = (byte)((rgb >> 16) / (frame ? 2 : 1));
                    raw[i + 1] = (byte)(((rgb >> 8) & 0xFF) / (frame ? 2 : 1));
                    raw[i + 2] = (byte)((rgb & 0xFF) / (frame ? 2 : 1));
                }
            }
            var packed = new MemoryStream();
            using (var z = new ZLibStream(packed, CompressionLevel.Optimal, true))
            {
                z.Write(raw, 0, raw.Length);
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var header = BigEndian(width).Concat(BigEndian(height)).Concat(new byte[] { 8, 2, 0, 0, 0 }).ToArray();
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", packed.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void Chunk(Stream s, string type, byte[] data)
        {
            var typed = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            s.Write(BigEndian(data.Length));
            s.Write(typed);
            uint crc = 0xFFFFFFFF;
            foreach (var b in typed)
            {
                crc ^= b;
                for (var k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
                }
            }
            s.Write(BigEndian((int)~crc));
        }

        private static byte[] BigEndian(int v)
        {
            return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
        }

        /// <summary>A valid PDF with one line of text per page (title and page number).</summary>
        public static byte[] Pdf(string title, int pages)
        {
            var text = (title ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", Enumerable.Range(0, pages).Select(i => (4 + 2 * i) + " 0 R")) + "] /Count " + pages + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            for (var i = 0; i < pages; i++)
            {
                var content = "BT /F1 24 Tf 72 760 Td (" + text + ") Tj 0 -40 Td (Seite " + (i + 1) + " von " + pages + ") Tj ET";
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.Latin1.GetByteCount(content) + " >>\nstream\n" + content + "\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Count; i++)
            {
                offsets.Add(Encoding.Latin1.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            var xref = Encoding.Latin1.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (var offset in offsets)
            {
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.Latin1.GetBytes(pdf.ToString());
        }
    }
}

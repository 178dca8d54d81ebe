// Stands in for the publisher's portal server: the app's API under /blueprint/servlet/scookapi/{version}/{client}/, the PDF-edition list, the files it links to and admin routes for tests and tries.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace PortalServer
{
    /// <summary>
    /// Serves the app's API, file downloads and test-only admin routes from one Portal object that
    /// Build creates and registers as a singleton. Sessions, licences, support messages and the
    /// PDF-list switch set through /admin are therefore what the API routes read. Covers, page
    /// images and PDFs are generated by Portal.Png and Portal.Pdf rather than read from the data
    /// folder. Every reply built by Json, and every JSON file served under /files, passes through
    /// Absolute, which turns quoted "/files/" links into URLs on the request's own scheme and host.
    /// </summary>
    public static class Program
    {
        private static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        public static async Task Main(string[] args)
        {
            var app = Build(args);
            await app.StartAsync();
            Console.WriteLine("Now listening on: " + Address(app));
            Console.WriteLine("Support messages: " + app.Services.GetRequiredService<Portal>().SupportFile);
            await app.WaitForShutdownAsync();
        }

        /// <summary>The first bound address (after StartAsync), e.g. "http://127.0.0.1:41234".</summary>
        public static string Address(WebApplication app)
        {
            return app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
        }

        /// <summary>
        /// Builds the server; `--urls` picks the address (default http://127.0.0.1:0), the data folder
        /// is dataFolder, else `--data`, else Data/ beside the program.
        /// </summary>
        public static WebApplication Build(string[] args, string dataFolder = null)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args ?? new string[0], ContentRootPath = AppContext.BaseDirectory });
            if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            {
                builder.WebHost.UseUrls("http://127.0.0.1:0");
            }
            builder.Logging.ClearProviders();
            builder.Logging.AddSimpleConsole().SetMinimumLevel(LogLevel.Warning);
            var portal = new Portal(dataFolder ?? builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "Data"));
            builder.Services.AddSingleton(portal);
            var app = builder.Build();
            MapApi(app.MapGroup("/blueprint/servlet/scookapi/{version}/{client}"), portal);
            MapFiles(app, portal);
            MapAdmin(app, portal);
            return app;
        }

        private static void MapApi(RouteGroupBuilder api, Portal portal)
        {
            api.MapPost("/login", async (HttpContext ctx) =>
            {
                var form = ctx.Request.HasFormContentType ? await ctx.Request.ReadFormAsync() : FormCollection.Empty;
                var user = portal.FindUser(form["userMail"].ToString());
                if (user == null || user.Password != form["password"].ToString())
                {
                    // s:515 is the code the app's start-up re-login reads as "credentials no longer valid".
                    return Error(ctx, 401, "s:515", "Die E-Mail-Adresse oder das Passwort ist nicht korrekt.");
                }
                ctx.Response.Headers.Append("Set-Cookie", Portal.CookieName + "=" + portal.StartSession(user) + "; Path=/; HttpOnly");
                return Json(ctx, new { errorCode = "", errorMessage = "", loginStateCode = "1", lsc = "1", loginStateMsg = "Angemeldet", user = UserJson(user) });
            });

            api.MapGet("/logout", (HttpContext ctx) =>
            {
                var token = Portal.SessionToken(ctx.Request.Headers.Cookie);
                if (token != null)
                {
                    portal.Sessions.TryRemove(token, out _);
                }
                ctx.Response.Headers.Append("Set-Cookie", Portal.CookieName + "=; Path=/; Max-Age=0; HttpOnly");
                return Json(ctx, new { errorCode = "", errorMessage = "" });
            });

            api.MapGet("/user", (HttpContext ctx) =>
            {
                var user = portal.SessionUser(ctx.Request.Headers.Cookie);
                return user == null ? NotLoggedIn(ctx) : Json(ctx, new { errorCode = "", errorMessage = "", user = UserJson(user) });
            });

            api.MapGet("/products", (HttpContext ctx) =>
            {
                if (ctx.Request.Query.ContainsKey("licenceCode"))
                {
                    // Licence codes are never valid here. 404 makes the app report "no product found";
                    // 401/403 would send it into re-login and retry.
                    return Error(ctx, 404, "s:290", "Zu diesem Lizenzcode wurde kein Produkt gefunden.");
                }
                var user = portal.SessionUser(ctx.Request.Headers.Cookie);
                var result = new JsonObject();
                foreach (var kind in Portal.Kinds)
                {
                    var list = ((JsonArray)portal.Catalogue[kind]).OfType<JsonObject>().Select(p => (JsonNode)portal.ApiProduct(p, user, false));
                    result[kind] = new JsonArray(list.ToArray());
                }
                return Json(ctx, result);
            });

            api.MapGet("/products/umas", (HttpContext ctx) => Json(ctx, new object[0]));

            // products/{kind}/{isbn}: pages for books, the product (BookApi) for the other kinds;
            // products/{kind}/release?licenceCode=… lands here too (isbn "release") and is refused.
            api.MapGet("/products/{kind}/{isbn}", (HttpContext ctx, string kind, string isbn) =>
            {
                if (isbn == "release")
                {
                    return Error(ctx, 403, "s:290", "Der Lizenzcode ist ungültig.");
                }
                var user = portal.SessionUser(ctx.Request.Headers.Cookie);
                var product = portal.FindProduct(isbn, out var foundKind);
                if (product == null || foundKind != kind)
                {
                    return Error(ctx, 404, "s:404", "Das Produkt wurde nicht gefunden.");
                }
                if (user == null)
                {
                    return NotLoggedIn(ctx);
                }
                var validTo = portal.LicenceOf(user, isbn);
                if (validTo == null)
                {
                    return Error(ctx, 403, "s:520", "Für dieses Produkt liegt keine Lizenz vor.");
                }
                if (validTo < DateTime.Now)
                {
                    return Error(ctx, 403, "s:521", "Die Lizenz für dieses Produkt ist abgelaufen.");
                }
                if (kind != "books")
                {
                    return Json(ctx, portal.ApiProduct(product, user, true));
                }
                var count = (int?)product["_pages"] ?? 4;
                var pages = Enumerable.Range(1, count).Select(n => new
                {
                    height = 400, width = 300, xpos = 0, ypos = 0,
                    images = new[]
                    {
                        new { url = "/files/pages/" + isbn + "/" + n + "-org.png", scalingName = "org" },
                        new { url = "/files/pages/" + isbn + "/" + n + "-z50.png", scalingName = "z50" }
                    }
                });
                return Json(ctx, new { errorCode = "", errorMessage = "", pageOffset = (int?)product["_pageOffset"] ?? 0, pages });
            });

            // products/books/{isbn}/release?code=…, products/interactiveWorkbooks/{isbn}/releasableWorkbook: always refused.
            api.MapGet("/products/{kind}/{isbn}/{action}", (HttpContext ctx) =>
                Error(ctx, 403, "s:520", "Dieses Produkt kann nicht ohne Lizenz freigeschaltet werden."));

            api.MapPost("/support", async (HttpContext ctx) =>
            {
                if (!ctx.Request.HasFormContentType)
                {
                    return Error(ctx, 400, "s:400", "Die Anfrage ist unvollständig.");
                }
                var form = await ctx.Request.ReadFormAsync();
                var message = form.ToDictionary(f => f.Key, f => f.Value.ToString());
                message["receivedAt"] = DateTime.Now.ToString(Portal.DateFormat, CultureInfo.InvariantCulture);
                portal.KeepSupportMessage(message);
                return Json(ctx, new { errorCode = "" });
            });
        }

        private static void MapFiles(WebApplication app, Portal portal)
        {
            app.MapGet("/files/covers/{name}", (string name) =>
                Results.File(Portal.Png(120, 160, Portal.Colour(Path.GetFileNameWithoutExtension(name))), "image/png"));

            app.MapGet("/files/pages/{isbn}/{name}", (string isbn, string name) =>
            {
                var org = name.Contains("-org");
                return Results.File(Portal.Png(org ? 300 : 150, org ? 400 : 200, Portal.Colour(isbn + name.Split('-')[0])), "image/png");
            });

            // The list of PDF editions: the books with a PDF file, as the app reads it (id, isbn, url); 503 while it is down.
            app.MapGet("/api/v1/pdf-data", (HttpContext ctx) => portal.PdfListDown ? Results.StatusCode(503) : Json(ctx, ((JsonArray)portal.Catalogue["books"]).OfType<JsonObject>()
                .Where(b => (string)b["downloadUrl"] != null)
                .Select((b, i) => new { id = i + 1, isbn = (string)b["sku"], url = (string)b["downloadUrl"] })));

            // The PDF edition, only to a session holding a valid licence and with a download ticket
            // ?date=…&key=…, whose key is accepted as it comes.
            app.MapGet("/files/pdf/{name}", (HttpContext ctx, string name) =>
            {
                var validTo = portal.LicenceOf(portal.SessionUser(ctx.Request.Headers.Cookie), Path.GetFileNameWithoutExtension(name));
                if (string.IsNullOrEmpty(ctx.Request.Query["date"]) || string.IsNullOrEmpty(ctx.Request.Query["key"])
                    || validTo == null || validTo < DateTime.Now)
                {
                    return Results.StatusCode(403);
                }
                var book = portal.FindProduct(Path.GetFileNameWithoutExtension(name), out var kind);
                if (book == null || kind != "books")
                {
                    return Results.NotFound();
                }
                var title = (string)book["reihenTitel"] + " " + (string)book["band"];
                return Results.File(Portal.Pdf(title, (int?)book["_pages"] ?? 4), "application/pdf", name, enableRangeProcessing: true);
            });

            app.MapGet("/files/zips/{**path}", (string path) =>
            {
                var zip = path.EndsWith(".zip") ? portal.Zip(path) : null;
                return zip == null ? Results.NotFound() : Results.File(zip, "application/zip", Path.GetFileName(path), enableRangeProcessing: true);
            });

            // Anything else under Data/files; links in JSON files are made absolute.
            app.MapGet("/files/{**path}", (HttpContext ctx, string path) =>
            {
                var root = Path.Combine(portal.DataFolder, "files");
                var file = Path.GetFullPath(Path.Combine(root, path ?? ""));
                if (!file.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(file))
                {
                    return Results.NotFound();
                }
                if (file.EndsWith(".json"))
                {
                    return Results.Content(Absolute(ctx, File.ReadAllText(file)), "application/json; charset=utf-8");
                }
                new FileExtensionContentTypeProvider().TryGetContentType(file, out var type);
                return Results.File(File.ReadAllBytes(file), type ?? "application/octet-stream", enableRangeProcessing: true);
            });
        }

        private static void MapAdmin(WebApplication app, Portal portal)
        {
            // Gives a user a licence: email, isbn, optional validTo (default: a year from now; a past date makes it expired).
            app.MapPost("/admin/licences", async (HttpContext ctx) =>
            {
                var fields = await Fields(ctx.Request);
                var user = portal.FindUser(fields.GetValueOrDefault("email"));
                var isbn = fields.GetValueOrDefault("isbn")?.Trim();
                if (user == null || isbn == null || portal.FindProduct(isbn, out _) == null)
                {
                    return Results.NotFound(new { error = "unknown email or isbn" });
                }
                var validTo = DateTime.Now.AddYears(1);
                if (fields.TryGetValue("validTo", out var text) && !string.IsNullOrWhiteSpace(text)
                    && !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out validTo))
                {
                    return Results.BadRequest(new { error = "validTo is not a date" });
                }
                portal.Licences[Portal.LicenceKey(user.Email, isbn)] = validTo;
                return Results.Ok(new { email = user.Email, isbn, validTo = validTo.ToString(Portal.DateFormat, CultureInfo.InvariantCulture) });
            });

            app.MapGet("/admin/licences", () => Results.Ok(portal.Licences.Select(l => new
            {
                email = l.Key.Split('|')[0], isbn = l.Key.Split('|')[1], validTo = l.Value.ToString(Portal.DateFormat, CultureInfo.InvariantCulture)
            })));

            // Removes licences; ?email= and/or ?isbn= narrow it, none removes all.
            app.MapDelete("/admin/licences", (string email, string isbn) =>
            {
                var gone = portal.Licences.Keys.Where(k => (email == null || k.StartsWith(email.Trim().ToLowerInvariant() + "|"))
                    && (isbn == null || k.EndsWith("|" + isbn.Trim()))).ToList();
                gone.ForEach(k => portal.Licences.TryRemove(k, out _));
                return Results.Ok(new { removed = gone.Count });
            });

            app.MapGet("/admin/support", () => Results.Json(portal.SupportMessages.ToArray(), JsonOptions));
            app.MapDelete("/admin/support", () =>
            {
                portal.SupportMessages.Clear();
                return Results.Ok();
            });

            // Takes the PDF-edition list down (DELETE) and up again (POST).
            app.MapDelete("/admin/pdf-data", () =>
            {
                portal.PdfListDown = true;
                return Results.Ok();
            });
            app.MapPost("/admin/pdf-data", () =>
            {
                portal.PdfListDown = false;
                return Results.Ok();
            });

            // Ends every session, so the app's stored cookie gets 401 and it logs in again.
            app.MapDelete("/admin/sessions", () =>
            {
                portal.Sessions.Clear();
                return Results.Ok();
            });
        }

        private static object UserJson(PortalUser user)
        {
            return new { firstName = user.FirstName, lastName = user.LastName, email = user.Email, role = user.Role, authenticated = user.Authenticated };
        }

        private static IResult NotLoggedIn(HttpContext ctx)
        {
            return Error(ctx, 401, "s:401", "Bitte melden Sie sich an.");
        }

        private static IResult Error(HttpContext ctx, int status, string code, string message)
        {
            return Json(ctx, new { errorCode = code, errorMessage = message }, status);
        }

        private static IResult Json(HttpContext ctx, object value, int status = 200)
        {
            return Results.Content(Absolute(ctx, JsonSerializer.Serialize(value, JsonOptions)), "application/json; charset=utf-8", Encoding.UTF8, status);
        }

        /// <summary>Links to "/files/…" become absolute on the request's own scheme, host and port.</summary>
        private static string Absolute(HttpContext ctx, string json)
        {
            return json.Replace("\"/files/", "\"" + ctx.Request.Scheme + "://" + ctx.Request.Host + "/files/");
        }

        private static async Task<Dictionary<string, string>> Fields(HttpRequest request)
        {
            var fields = request.Query.ToDictionary(q => q.Key, q => q.Value.ToString());
            if (request.HasFormContentType)
            {
                foreach (var f in await request.ReadFormAsync())
                {
                    fields[f.Key] = f.Value.ToString();
                }
            }
            else if (request.ContentType?.Contains("json") == true)
            {
                using var doc = await JsonDocument.ParseAsync(request.Body);
                foreach (var p in doc.RootElement.EnumerateObject())
                {
                    fields[p.Name] = p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.GetRawText();
                }
            }
            return fields;
        }
    }
}

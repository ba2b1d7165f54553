// Replacement for the restaurant shop's backend, which can't be had here. It serves the
// print-app calls of ../../../shared/api-contract.md from a store loaded from store.json, bound to
// 127.0.0.1 on the port given: `mono ShopServer.exe <port> [store.json]`. Seeded orders are placed
// relative to the server's start, so that some are always pending, accepted, completed and
// rejected today, and some completed on earlier days.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace ShopServer
{
    public class Server : IDisposable
    {
        private const string DATE_TIME = "yyyy-MM-dd HH:mm:ss";
        private readonly HttpListener LISTENER = new HttpListener();
        private readonly JObject STORE;
        private readonly object LOCK = new object();

        public int Port { get; }

        public static void Main(string[] args)
        {
            string store = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "store.json");
            using (var server = new Server(int.Parse(args[0]), store))
            {
                Console.WriteLine("Shop backend replacement on http://127.0.0.1:" + server.Port);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }

        public Server(int port, string storeFile)
        {
            Port = port;
            STORE = JObject.Parse(File.ReadAllText(storeFile));
            DateTime start = DateTime.Now;
            foreach (JObject order in STORE["orders"])
            {
                double created = (double)order["created_minutes"];
                DateTime createdAt = start.AddMinutes(created);
                // Today's orders stay on today's date whatever the hour of the start.
                if (created > -1440 && createdAt.Date != start.Date) createdAt = start.Date;
                order["created_at"] = createdAt.ToString("yyyy-MM-dd'T'HH:mm:sszzz");
                if ((string)order["delivery"] == "asap")
                {
                    order["delivery_time"] = "asap";
                    order["delivery_time_resturent"] = order["status"].ToString() == "pending" ? null : start.AddMinutes(30).ToString(DATE_TIME);
                }
                else
                {
                    string time = start.AddMinutes((double)order["delivery_minutes"]).ToString(DATE_TIME);
                    order["delivery_time"] = time;
                    order["delivery_time_resturent"] = time;
                }
                order["payment_id"] = "ZB-" + order["id"];
            }
            LISTENER.Prefixes.Add("http://127.0.0.1:" + port + "/");
            LISTENER.Start();
            LISTENER.BeginGetContext(OnRequest, null);
        }

        public void Dispose()
        {
            LISTENER.Close();
        }

        private void OnRequest(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = LISTENER.EndGetContext(result);
                LISTENER.BeginGetContext(OnRequest, null);
            }
            catch (Exception)
            {
                return;
            }
            JObject answer;
            try
            {
                lock (LOCK)
                {
                    answer = Handle(context.Request);
                }
            }
            catch (Exception ex)
            {
                answer = Fail(ex.Message);
            }
            byte[] body = Encoding.UTF8.GetBytes(answer == null ? "{\"status\":false,\"msg\":\"Not found\"}" : answer.ToString(Formatting.None));
            context.Response.StatusCode = answer == null ? 404 : 200;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private JObject Handle(HttpListenerRequest request)
        {
            string path = request.Url.AbsolutePath.TrimEnd('/');
            NameValueCollection form = ReadForm(request);
            bool signedIn = (string)STORE["account"]["email"] == form["email"] && (string)STORE["account"]["password"] == form["password"];
            JObject restaurant = (JObject)STORE["restaurant"];

            if (path == "/print-app/login")
            {
                if (!signedIn) return new JObject { ["status"] = false, ["msg"] = new JArray("These credentials do not match our records.") };
                return new JObject
                {
                    ["status"] = true,
                    ["msg"] = new JArray("Login successful."),
                    ["data"] = new JObject
                    {
                        ["currency"] = restaurant["currency"],
                        ["currency_symbol"] = restaurant["currency_symbol"],
                        ["currency_position"] = restaurant["currency_position"],
                        ["restaurant"] = restaurant
                    }
                };
            }
            if (!signedIn) return Fail("Unauthenticated: wrong email or password.");

            Match view = Regex.Match(path, @"^/print-app/order/view/(\d+)/([^/]+)$");
            if (view.Success) return View(Find(view.Groups[1].Value), view.Groups[2].Value, form["lang"] == "en");

            switch (path)
            {
                case "/print-app/restaurant/status":
                    restaurant["current_status"] = form["status"] == "true";
                    return Ok("Restaurant status updated.");
                case "/print-app/restaurant/edit":
                    JObject settings = JObject.Parse(form["body"]);
                    foreach (string key in new[] { "order_threshold", "pickup_prepare_time", "delivery_prepare_time", "print_view" })
                    {
                        restaurant[key] = settings[key];
                    }
                    return Ok("Settings updated.");
                case "/print-app/order/list":
                    string today = DateTime.Now.ToString("yyyy-MM-dd");
                    return Ok(null, new JObject
                    {
                        ["today"] = today,
                        ["order_list"] = new JObject { [today] = List(o => Is(o, "pending") && CreatedOn(o).Date == DateTime.Today) }
                    });
                case "/print-app/order-accepted/list":
                    return Ok(null, List(o => Is(o, "accepted")));
                case "/print-app/order-completed/list":
                    DateTime from, to;
                    ReadRange(form["time"], out from, out to);
                    string method = form["payment_method"];
                    return Ok(null, List(o => Is(o, "completed") && CreatedOn(o).Date >= from && CreatedOn(o).Date <= to && PaidBy(o, method)));
                case "/print-app/order-rejected/today/list":
                    return Ok(null, List(o => Is(o, "rejected") && CreatedOn(o).Date == DateTime.Today));
                case "/print-app/order/status":
                    return ChangeStatus(Find(form["id"]), form["status"], form["delivery_time"]);
                case "/print-app/order/complete-time":
                    JObject order = Find(form["order_id"]);
                    if (order == null || !Is(order, "accepted")) return Fail("Only an accepted order's time can be extended.");
                    order["delivery_time_resturent"] = Convert.ToDateTime((string)order["delivery_time_resturent"], CultureInfo.InvariantCulture)
                        .AddMinutes(int.Parse(form["extension_time"])).ToString(DATE_TIME);
                    return Ok("Delivery time extended.");
            }
            return null;
        }

        private JObject ChangeStatus(JObject order, string status, string minutes)
        {
            if (order == null) return Fail("Order not found.");
            string current = (string)order["status"];
            bool allowed = (current == "pending" && (status == "accepted" || status == "rejected")) || (current == "accepted" && status == "completed");
            if (!allowed) return Fail("An order that is " + current + " can't be " + status + ".");
            if (status == "accepted" && (string)order["delivery_time"] == "asap")
            {
                order["delivery_time_resturent"] = DateTime.Now.AddMinutes(int.Parse(minutes ?? "0")).ToString(DATE_TIME);
            }
            order["status"] = status;
            return Ok("Order " + status + ".");
        }

        private static void ReadRange(string time, out DateTime from, out DateTime to)
        {
            if (string.IsNullOrEmpty(time) || time == "today")
            {
                from = to = DateTime.Today;
                return;
            }
            string[] parts = time.Split(new[] { " - " }, StringSplitOptions.None);
            from = DateTime.ParseExact(parts[0].Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            to = DateTime.ParseExact(parts[1].Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        private static bool PaidBy(JObject order, string method)
        {
            string type = (string)order["payment_type"];
            bool cash = type == "cod" || type == "cash_handled_by_waiter";
            return method == "cash" ? cash : method == "online" ? !cash : true;
        }

        private static bool Is(JObject order, string status) => (string)order["status"] == status;

        private static DateTime CreatedOn(JObject order) =>
            DateTimeOffset.Parse((string)order["created_at"], CultureInfo.InvariantCulture).LocalDateTime;

        private JObject Find(string id) => STORE["orders"].Cast<JObject>().FirstOrDefault(o => (string)o["id"] == id);

        private JArray List(Func<JObject, bool> filter)
        {
            var list = new JArray();
            foreach (JObject order in STORE["orders"].Cast<JObject>().Where(filter))
            {
                var item = new JObject();
                foreach (string key in new[] { "id", "payment_id", "status", "delivery_time", "delivery_time_resturent", "order_delivery_type", "payment_type", "created_at" })
                {
                    item[key] = order[key];
                }
                item["gross_total"] = Totals(order)["gross_total"];
                list.Add(item);
            }
            return list;
        }

        /// <summary>The order's sums: each item's price with its toppings, less the discount, plus fees; 19% VAT included.</summary>
        private static JObject Totals(JObject order)
        {
            double subtotal = 0;
            foreach (JObject item in order["items"])
            {
                double count = (double)item["count"];
                double toppings = item["topingList"].Sum(t => count * (double)t["count"] * (double)t["price"]);
                item["gross_total"] = Math.Round(count * (double)item["dish_price"] + toppings, 2);
                subtotal += (double)item["gross_total"];
            }
            double discounted = Math.Round(subtotal - (double)order["total_discount"], 2);
            double gross = Math.Round(discounted + (double)order["delivery_cost"] + (double)order["transaction_fee"], 2);
            return new JObject
            {
                ["total_with_discount_price"] = discounted,
                ["net_total"] = gross,
                ["net_total_without_tax"] = Math.Round(gross / 1.19, 2),
                ["gross_total"] = gross
            };
        }

        private JObject View(JObject order, string size, bool english)
        {
            if (order == null) return Fail("Order not found.");
            JObject data = (JObject)order.DeepClone();
            data.Merge(Totals(data));
            data["restaurantDetails"] = STORE["restaurant"];
            using (var generator = new QRCodeGenerator())
            using (QRCodeData code = generator.CreateQrCode((string)order["payment_id"], QRCodeGenerator.ECCLevel.M))
            {
                data["qr"] = Convert.ToBase64String(new PngByteQRCode(code).GetGraphic(4));
            }
            return new JObject { ["status"] = true, ["content"] = Ticket(data, size, english), ["data"] = data };
        }

        private static string Ticket(JObject data, string size, bool english)
        {
            string symbol = (string)data["restaurantDetails"]["currency_symbol"];
            Func<JToken, string> money = value => ((double)value).ToString("N2", CultureInfo.GetCultureInfo(english ? "en-US" : "de-DE")) + " " + symbol;
            var html = new StringBuilder();
            string width = size == "58mm" ? "58mm" : size == "80mm" ? "80mm" : "100%";
            html.Append("<div class=\"ticket\" style=\"width:" + width + ";font-family:sans-serif\">");
            html.Append("<h2>" + Encode(data["restaurantDetails"]["name"]) + "</h2>");
            html.Append("<p>" + Encode(data["restaurantDetails"]["address"]) + "<br/>" + Encode(data["restaurantDetails"]["order_mobile_number_1"]) + "</p>");
            html.Append("<p>" + (english ? "Order" : "Bestellung") + " " + Encode(data["payment_id"]) + "<br/>" + Encode(data["created_at"]) + "</p>");
            html.Append("<p>" + Encode(data["name"]) + "<br/>" + Encode(data["delivery_address"]) + "<br/>" + Encode(data["mobile_number"]) + "</p><table>");
            foreach (JObject item in data["items"])
            {
                html.Append("<tr><td>" + (int)(double)item["count"] + "x " + Encode(item["name"]) + "</td><td>" + money(item["gross_total"]) + "</td></tr>");
                foreach (JObject topping in item["topingList"])
                {
                    html.Append("<tr><td>&nbsp;+ " + (int)(double)topping["count"] + "x " + Encode(topping["name"]) + "</td><td></td></tr>");
                }
            }
            html.Append("<tr><td>" + (english ? "Subtotal" : "Zwischensumme") + "</td><td>" + money(data["total_with_discount_price"]) + "</td></tr>");
            html.Append("<tr><td>" + (english ? "Delivery charges" : "Liefergebühr") + "</td><td>" + money(data["delivery_cost"]) + "</td></tr>");
            html.Append("<tr><td><b>" + (english ? "Total" : "Gesamt") + "</b></td><td><b>" + money(data["gross_total"]) + "</b></td></tr>");
            html.Append("</table></div>");
            return html.ToString();
        }

        private static string Encode(JToken value) => WebUtility.HtmlEncode((string)value ?? "");

        private static JObject Ok(string message, JToken data = null)
        {
            var answer = new JObject { ["status"] = true, ["msg"] = message ?? "" };
            if (data != null) answer["data"] = data;
            return answer;
        }

        private static JObject Fail(string message) => new JObject { ["status"] = false, ["msg"] = message };

        /// <summary>The query string and the body's fields: multipart, url-encoded, or a JSON text kept as "body".</summary>
        private static NameValueCollection ReadForm(HttpListenerRequest request)
        {
            var form = new NameValueCollection(request.QueryString);
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            string type = request.ContentType ?? "";
            if (type.StartsWith("multipart/form-data"))
            {
                string boundary = "--" + type.Substring(type.IndexOf("boundary=") + 9).Trim('"');
                foreach (string part in body.Split(new[] { boundary }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int split = part.IndexOf("\r\n\r\n");
                    if (split < 0) continue;
                    Match name = Regex.Match(part.Substring(0, split), "name=\"?([^\";\r\n]+)\"?");
                    if (name.Success) form[name.Groups[1].Value] = part.Substring(split + 4).TrimEnd('\r', '\n');
                }
            }
            else if (type.StartsWith("application/x-www-form-urlencoded"))
            {
                form.Add(HttpUtility.ParseQueryString(body));
            }
            else if (body.Length > 0)
            {
                form["body"] = body;
            }
            return form;
        }
    }
}

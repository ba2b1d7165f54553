/*
 * Shows a preview of one order as HTML fetched from the API, lets staff accept it with a
 * preparation time in minutes or reject it, and then prints it. On load, GetOrderView fetches the
 * preview and, from the same response, fills two row lists: PRINT_DATA for the full thermal
 * receipt and SECONDARY_PRINT_DATA for short per-item slips. Accepting posts the "accepted"
 * status, stores MINUTES and prints. A4 and A5 print the rendered web page, while thermal sizes
 * draw PRINT_DATA rows through a PrintDocument. When a secondary printer is set,
 * SECONDARY_PRINT_DATA then prints one item group per job, each job starting the next from its
 * EndPrint, until the list is used up and the dialog closes. Every failure is shown in an English
 * or German message box instead of being thrown.
 */
using ZenbeVel.CustomModels;
using ZenbeVel.Properties;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenbeVel
{
    public class Dialog_PrintView_ASAPOrder : Form
    {
		/// <summary>
		/// Home form that supplies the restaurant name used as the print job name, and the currency
		/// symbol and its position used in every price string.
		/// </summary>
		private readonly Form_Home FORM_HOME;
		/// <summary>
		/// Order id placed in the view URL and sent as "id" in both status posts.
		/// </summary>
		private readonly int ORDER_NUMBER;
		/// <summary>
		/// Receipt rows in print order. PopulateThermalPrintingData fills it during GetOrderView
		/// and PrintDocument reads it. It stays empty for A4 and A5 because population is skipped
		/// for those sizes.
		/// </summary>
		private readonly List<PrintModel> PRINT_DATA;
		/// <summary>
		/// Kitchen-slip rows: each item's name and toppings followed by a Line row that marks where
		/// one secondary print job ends.
		/// </summary>
		private readonly List<PrintModel> SECONDARY_PRINT_DATA;

		/// <summary>
		/// Preparation minutes confirmed by a successful accept. It is null until then, and
		/// PrintDocument reads it to decide whether the forecast row keeps its "as soon as
		/// possible" text or shows a computed ready time.
		/// </summary>
		private int? MINUTES;
		private TableLayoutPanel TableLayoutPanel_Main;
		private Button Button_Print;
		private TableLayoutPanel TableLayoutPanel_TimeButtons;
		private Button Button_Minutes15;
		private Button Button_Minutes30;
		private Button Button_Minutes45;
		private Button Button_Minutes60;
		private Button Button_Minutes75;
		private Button Button_Minutes90;
		private Button Button_Minutes105;
		private Button Button_Minutes120;
		private Button Button_Reject;
		private Panel Panel_Header;
		private Button Button_Close;
		private Label Label_Title;
		private WebBrowser WebBrowser_PrintView;

		/// <summary>
		/// Creates the dialog for one order and sizes it from the screen it opens on and the
		/// configured print size.
		/// </summary>
		public Dialog_PrintView_ASAPOrder(int OrderNumber, Form_Home FormHome)
		{
			FORM_HOME = FormHome;
			ORDER_NUMBER = OrderNumber;
			MINUTES = null;
			// Both lists start empty and are only ever appended to, so for the dialog's lifetime
			// they hold the rows of this one order.
			PRINT_DATA = new List<PrintModel>();
			SECONDARY_PRINT_DATA = new List<PrintModel>();

			InitializeComponent();

			// Portrait screens leave 100 px free and landscape screens 150 px. For example, a
			// 1920x1080 screen is landscape, so dialogHeight is 1080 - 150 = 930.
			Rectangle screenBounds = Screen.FromControl(this).Bounds;
			int dialogHeight;
			if (screenBounds.Height > screenBounds.Width)
			{
				dialogHeight = screenBounds.Height - 100;
			}
			else
			{
				dialogHeight = screenBounds.Height - 150;
			}

			// Thermal sizes get a narrow 450 px wide window, while A4 and A5 get a square window
			// of dialogHeight on each side. Any other setting keeps the size set by
			// InitializeComponent.
			switch (Settings.Default.Settings_PrintSize)
			{
				case "58mm":
					Width = 450;
					Height = dialogHeight;
					break;
				case "80mm":
					Width = 450;
					Height = dialogHeight;
					break;
				case "A4":
					Width = dialogHeight;
					Height = dialogHeight;
					break;
				case "A5":
					Width = dialogHeight;
					Height = dialogHeight;
					break;
			}
		}

		/// <summary>
		/// Load handler. Labels are translated first so the title shows in the right language while
		/// the request is pending.
		/// </summary>
		private async void Dialog_PrintView_ASAPOrder_Load(object sender, EventArgs e)
		{
			Translate();

			// Besides returning the HTML, GetOrderView fills both print lists, so they are ready
			// before DocumentCompleted shows any action button.
			string content = await GetOrderView();
			if (!string.IsNullOrWhiteSpace(content))
			{
				try
				{
					// The X-UA-Compatible meta asks the IE-based WebBrowser control for its newest
					// rendering mode, and the style removes the default body margin so the preview
					// uses the full width.
					string top = "<!DOCTYPE html><html><head><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\" /><style> body { margin: 0px; padding: 0px; } </style></head><body>";
					// Closes the page and defines a GetPageHeight script function that returns the
					// largest of the body and document height measures.
					string bottom = "<script> function GetPageHeight() { var body = document.body; var html = document.documentElement; var height = Math.max( body.scrollHeight, body.offsetHeight, html.clientHeight, html.scrollHeight, html.offsetHeight ); return height; } </script> </body> </html>";

					// Setting DocumentText starts rendering;
					// WebBrowser_PrintView_DocumentCompleted fires when it finishes.
					WebBrowser_PrintView.DocumentText = top + content + bottom;
					// The close button is hidden in the designer and appears only once a preview
					// exists, so the dialog cannot be dismissed with it while loading.
					Button_Close.Visible = true;
				}
				catch (Exception)
				{ }
			}
			else
			{
				// A null or blank result means GetOrderView has already shown its own message, so
				// the dialog just closes.
				Close();
			}
		}

		private void Button_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Prints without changing the order status. MINUTES is still null unless an accept already
		/// succeeded, so the forecast row normally prints as "as soon as possible".
		/// </summary>
		private void Button_Print_Click(object sender, EventArgs e)
		{
			if (Settings.Default.Settings_PrintSize == "A4" || Settings.Default.Settings_PrintSize == "A5")
			{
				// A4 and A5 print the rendered HTML directly, because PRINT_DATA is never
				// populated for these sizes.
				WebBrowser_PrintView.Print();

				// Without a secondary printer the dialog closes once the main print is sent.
				// Otherwise PrintSecondaryDocument starts at row 0 and closes the dialog itself
				// when its last group is printed.
				if (string.IsNullOrWhiteSpace(Settings.Default.Settings_SecondaryPrinter))
				{
					Close();
				}
				else
				{
					PrintSecondaryDocument(0);
				}
			} 
			else 
			{
				// An empty list means population failed or ran into an exception; the user gets a
				// "no data" message and the dialog stays open.
				if (PRINT_DATA.Count > 0)
				{
					PrintDocument();
				}
				else
				{
					// Only "en" and "de" show a message here; any other language setting shows
					// nothing.
					switch (Settings.Default.Language)
					{
						case "en":
							using (Dialog_MessageBox dialog_MessageBox = new Dialog_MessageBox(Resources.PrintView_English, Resources.NoDataToPrint_English, Resources.OK_English, Resources.Cancel_English, Dialog_MessageBox.ButtonClicks.OK))
							{
								DialogResult dialogResult = dialog_MessageBox.ShowDialog();

								// Either button just closes the box; the using block disposes it
								// afterwards. The same pattern repeats for every message box in
								// this class.
								if (dialogResult == DialogResult.OK)
								{
									dialog_MessageBox.Close();
								}
								else if (dialogResult == DialogResult.Cancel)
								{
									dialog_MessageBox.Close();
								}
							}

							break;

						case "de":

							using (Dialog_MessageBox dialog_MessageBox = new Dialog_MessageBox(Resources.PrintView_German, Resources.NoDataToPrint_German, Resources.OK_German, Resources.Cancel_German, Dialog_MessageBox.ButtonClicks.OK))
							{
								DialogResult dialogResult = dialog_MessageBox.ShowDialog();

								if (dialogResult == DialogResult.OK)
								{
									dialog_MessageBox.Close();
								}
								else if (dialogResult == DialogResult.Cancel)
								{
									dialog_MessageBox.Close();
								}
							}

							break;
					}
				}
			}
		}

		/// <summary>
		/// Asks for confirmation and calls RejectOrder only when the user answers yes (OK).
		/// </summary>
		private void Button_Reject_Click(object sender, EventArgs e)
		{
			switch (Settings.Default.Language)
			{
				case "en":
					using (Dialog_MessageBox dialog_MessageBox = new Dialog_MessageBox(Resources.AcceptOrder_English, Resources.AreYouSureThatYouWantToRejectThisOrder_English, Resources.Yes_English, Resources.No_English, Dialog_MessageBox.ButtonClicks.OKCancel))
					{
						DialogResult dialogResult = dialog_MessageBox.ShowDialog();

						if (dialogResult == DialogResult.OK)
						{
							dialog_MessageBox.Close();

							RejectOrder();
						}
						else if (dialogResult == DialogResult.Cancel)
						{
							dialog_MessageBox.Close();
						}
					}
					
					break;

				case "de":
					using (Dialog_MessageBox dialog_MessageBox = new Dialog_MessageBox(Resources.AcceptOrder_German, Resources.AreYouSureThatYouWantToRejectThisOrder_German, Resources.Yes_German, Resources.No_German, Dialog_MessageBox.ButtonClicks.OKCancel))
					{
						DialogResult dialogResult = dialog_MessageBox.ShowDialog();

						if (dialogResult == DialogResult.OK)
						{
							dialog_MessageBox.Close();

							RejectOrder();
						}
						else if (dialogResult == DialogResult.Cancel)
						{
							dialog_MessageBox.Close();
						}
					}

					break;
			}
		}

		/// <summary>
		/// The eight minute buttons, 15 to 120 in steps of 15, differ only in the value they pass
		/// to MinutesSelected.
		/// </summary>
		private void Button_Minutes15_Click(object sender, EventArgs e)
		{
			MinutesSelected(15);
		}

		private void Button_Minutes30_Click(object sender, EventArgs e)
		{
			MinutesSelected(30);
		}

		private void Button_Minutes45_Click(object sender, EventArgs e)
		{
			MinutesSelected(45);
		}

		private void Button_Minutes60_Click(object sender, EventArgs e)
		{
			MinutesSelected(60);
		}

		private void Button_Minutes75_Click(object sender, EventArgs e)
		{
			MinutesSelected(75);
		}

		private void Button_Minutes90_Click(object sender, EventArgs e)
		{
			MinutesSelected(90);
		}

		private void Button_Minutes105_Click(object sender, EventArgs e)
		{
			MinutesSelected(105);
		}

		private void Button_Minutes120_Click(object sender, EventArgs e)
		{
			MinutesSelected(120);
		}

		/// <summary>
		/// Win32 import used by the title drag handler.
		/// </summary>
		[DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
		private static extern void ReleaseCapture();

		/// <summary>
		/// Win32 import that sends a message straight to this window's handle.
		/// </summary>
		[DllImport("user32.DLL", EntryPoint = "SendMessage")]
		private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

		/// <summary>
		/// The form has no border, so pressing on the title label releases the mouse capture and
		/// sends the window a system move command. This lets the user drag the whole dialog by its
		/// title.
		/// </summary>
		private void Label_Title_MouseDown(object sender, MouseEventArgs e)
		{
			ReleaseCapture();
			SendMessage(Handle, 0x112, 0xf012, 0);
		}

		/// <summary>
		/// Runs when the preview HTML has finished rendering. The time buttons, reject and print
		/// are hidden in the designer until this point, so no action can start before the preview
		/// is visible.
		/// </summary>
		private void WebBrowser_PrintView_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			TableLayoutPanel_TimeButtons.Visible = true;
			Button_Reject.Visible = true;
			Button_Print.Visible = true;
		}

		/// <summary>
		/// Localizes only the title and the reject and print captions; the minute buttons keep
		/// their numbers. Any language other than "en" or "de" keeps the designer texts.
		/// </summary>
		private void Translate()
		{
			switch (Settings.Default.Language)
			{
				case "en":
					Label_Title.Text = Resources.AcceptOrder_English;
					Button_Reject.Text = Resources.REJECT_English;
					Button_Print.Text = Resources.Print_English;
					break;

				case "de":
					Label_Title.Text = Resources.AcceptOrder_German;
					Button_Reject.Text = Resources.REJECT_German;
					Button_Print.Text = Resources.Print_German;
					break;
			}
		}

		/// <summary>
		/// Fetches the order view and, as a side effect, fills the print lists. It returns the HTML
		/// fragment, or null after showing a message.
		/// </summary>
		private async Task<string> GetOrderView()
		{
			try
			{
				// URL pattern is base + "/print-app/order/view/{id}/{size}". For example, order 42
				// at "80mm" requests ".../print-app/order/view/42/80mm". The size is trimmed here
				// but compared untrimmed elsewhere.
				RestClientOptions options = new RestClientOptions(Settings.Default.Login_API_URL + "/print-app/order/view/" + ORDER_NUMBER + "/" + Settings.Default.Settings_PrintSize.Trim())
				{
					ThrowOnAnyError = false,
					MaxTimeout = -1
				};

				RestClient client = new RestClient(options);
				RestRequest request = new RestRequest();
				// Credentials and language travel as query-string parameters of the GET request.
				request.AddParameter("email", Settings.Default.Login_Username, ParameterType.QueryString);
				request.AddParameter("password", Settings.Default.Login_Password, ParameterType.QueryString);
				request.AddParameter("lang", Settings.Default.Language, ParameterType.QueryString);

				// With ThrowOnAnyError off, HTTP errors come back as a response. A body that is
				// empty or not JSON then makes JObject.Parse throw, and the catch below reports
				// that.
				RestResponse response = await client.ExecuteGetAsync(request);

				JObject jsonResponse = JObject.Parse(response.Content);

				// The hard cast throws if "data" exists but is not an object. When "data" is
				// absent, no print rows are built and only the HTML is used.
				JObject jsonData = (JObject)jsonResponse["data"];
				if (jsonData != null)
				{
					// The A4 and A5 branch is empty because those sizes print the web page; only
					// thermal sizes need drawn rows.
					if (Settings.Default.Settings_PrintSize == "A4" || Settings.Default.Settings_PrintSize == "A5")
					{
					}
					else
					{
						PopulateThermalPrintingData(jsonData);
					}

					// Secondary rows are built for every size, and both lists are filled before
					// the content check, even when the content then turns out to be blank.
					PopulateSecondaryPrintingData(jsonData);
				}

				// "content" is the HTML fragment that Load wraps in a full page.
				string content = (string)jsonResponse["content"];
				if (!string.IsNullOrWhiteSpace(content))
				{
					return content;
				}
				else
				{
					switch (Settings.Default.Language)
					{
						case "en":
							using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_English, Resources.EmptyPrintValues_English, Resources.OK_English, Resources.Cancel_English, Dialog_MessageBox.ButtonClicks.OK))
							{
								DialogResult dialogResult = dialogMessageBox.ShowDialog();

								if (dialogResult == DialogResult.OK)
								{
									dialogMessageBox.Close();
								}
								else if (dialogResult == DialogResult.Cancel)
								{
									dialogMessageBox.Close();
								}
							}

							break;

						case "de":
							using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_German, Resources.EmptyPrintValues_German, Resources.OK_German, Resources.Cancel_German, Dialog_MessageBox.ButtonClicks.OK))
							{
								DialogResult dialogResult = dialogMessageBox.ShowDialog();

								if (dialogResult == DialogResult.OK)
								{
									dialogMessageBox.Close();
								}
								else if (dialogResult == DialogResult.Cancel)
								{
									dialogMessageBox.Close();
								}
							}

							break;
					}

					// Blank content returns null, which makes Load close the dialog.
					return null;
				}
			}
			catch (Exception ex)
			{
				// Any exception, including network, parse or cast failures, is shown with its
				// message. Null is then returned so that Load closes the dialog.
				switch (Settings.Default.Language)
				{
					case "en":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;

					case "de":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;
				}

				return null;
			}
		}

		/// <summary>
		/// Confirms the chosen time and accepts only on OK. The {time} placeholder in the localized
		/// question is replaced with the minutes, so 45 yields a question containing "45".
		/// </summary>
		private void MinutesSelected(int Minutes)
		{
			switch (Settings.Default.Language)
			{
				case "en":
					using (Dialog_MessageBox dialog_MessageBox = new Dialog_MessageBox(Resources.AcceptOrder_English, Resources.AreYouSureThatYouCanPrepareThisOrderWithinMinutes_English.Replace("{time}", Minutes.ToString()), Resources.Yes_English, Resources.No_English, Dialog_MessageBox.ButtonClicks.OKCancel))
					{
						DialogResult dialogResult = dialog_MessageBox.ShowDialog();

						if (dialogResult == DialogResult.OK)
						{
							dialog_MessageBox.Close();

							AcceptOrder(Minutes);
						}
						else if (dialogResult == DialogResult.Cancel)
						{
							dialog_MessageBox.Close();
						}
					}

					break;

				case "de":
					using (Dialog_MessageBox dialog_MessageBox = new Dialog_MessageBox(Resources.AcceptOrder_German, Resources.AreYouSureThatYouCanPrepareThisOrderWithinMinutes_German.Replace("{time}", Minutes.ToString()), Resources.Yes_German, Resources.No_German, Dialog_MessageBox.ButtonClicks.OKCancel))
					{
						DialogResult dialogResult = dialog_MessageBox.ShowDialog();

						if (dialogResult == DialogResult.OK)
						{
							dialog_MessageBox.Close();

							AcceptOrder(Minutes);
						}
						else if (dialogResult == DialogResult.Cancel)
						{
							dialog_MessageBox.Close();
						}
					}

					break;
			}
		}

		/// <summary>
		/// Posts the accept and, only if it succeeds, records the minutes and prints. It is async
		/// void because it is started from a button flow and nothing awaits it.
		/// </summary>
		private async void AcceptOrder(int Minutes)
		{
			// ChangeOrderStatus returns null on success and otherwise an error text to show.
			string msg = await ChangeOrderStatus(Minutes);
			// On failure the message is shown and the dialog stays open, so another time can be
			// chosen or the order rejected.
			if (!string.IsNullOrWhiteSpace(msg))
			{
				switch (Settings.Default.Language)
				{
					case "en":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.AcceptOrder_English, msg, Resources.OK_English, Resources.Cancel_English, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;

					case "de":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.AcceptOrder_German, msg, Resources.OK_German, Resources.Cancel_German, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;
				}
			}
			else
			{
				// MINUTES must be set before printing, because the PrintPage handler in
				// PrintDocument reads it to compute the ready time.
				MINUTES = Minutes;

				// From here on the flow matches Button_Print_Click: A4 and A5 print the web page,
				// thermal sizes draw PRINT_DATA, and an empty list shows the "no data" message.
				if (Settings.Default.Settings_PrintSize == "A4" || Settings.Default.Settings_PrintSize == "A5")
				{
					WebBrowser_PrintView.Print();

					if (string.IsNullOrWhiteSpace(Settings.Default.Settings_SecondaryPrinter))
					{
						Close();
					}
					else
					{
						PrintSecondaryDocument(0);
					}
				}
				else
				{
					if (PRINT_DATA.Count > 0)
					{
						PrintDocument();
					}
					else
					{
						switch (Settings.Default.Language)
						{
							case "en":
								using (Dialog_MessageBox dialog_MessageBox = new Dialog_MessageBox(Resources.PrintView_English, Resources.NoDataToPrint_English, Resources.OK_English, Resources.Cancel_English, Dialog_MessageBox.ButtonClicks.OK))
								{
									DialogResult dialogResult = dialog_MessageBox.ShowDialog();

									if (dialogResult == DialogResult.OK)
									{
										dialog_MessageBox.Close();
									}
									else if (dialogResult == DialogResult.Cancel)
									{
										dialog_MessageBox.Close();
									}
								}

								break;

							case "de":
								using (Dialog_MessageBox dialog_MessageBox = new Dialog_MessageBox(Resources.PrintView_German, Resources.NoDataToPrint_German, Resources.OK_German, Resources.Cancel_German, Dialog_MessageBox.ButtonClicks.OK))
								{
									DialogResult dialogResult = dialog_MessageBox.ShowDialog();

									if (dialogResult == DialogResult.OK)
									{
										dialog_MessageBox.Close();
									}
									else if (dialogResult == DialogResult.Cancel)
									{
										dialog_MessageBox.Close();
									}
								}

								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Posts the reject. On success it closes the dialog without printing; on failure it shows
		/// the returned message and stays open.
		/// </summary>
		private async void RejectOrder()
		{
			string msg = await ChangeOrderStatus();
			if (!string.IsNullOrWhiteSpace(msg))
			{
				switch (Settings.Default.Language)
				{
					case "en":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.AcceptOrder_English, msg, Resources.OK_English, Resources.Cancel_English, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;

					case "de":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.AcceptOrder_German, msg, Resources.OK_German, Resources.Cancel_German, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;
				}
			}
			else
			{
				Close();
			}
		}

		/// <summary>
		/// Sends a multipart form POST with credentials, order id, status "accepted" and
		/// delivery_time in minutes. It returns null when the JSON "status" is true, otherwise the
		/// JSON "msg".
		/// </summary>
		private async Task<string> ChangeOrderStatus(int Minutes)
		{
			try
			{
				RestClientOptions options = new RestClientOptions(Settings.Default.Login_API_URL + "/print-app/order/status")
				{
					ThrowOnAnyError = false,
					MaxTimeout = -1
				};

				RestClient client = new RestClient(options);
				RestRequest request = new RestRequest
				{
					AlwaysMultipartFormData = true
				};
				request.AddParameter("email", Settings.Default.Login_Username);
				request.AddParameter("password", Settings.Default.Login_Password);
				request.AddParameter("id", ORDER_NUMBER);
				request.AddParameter("status", "accepted");
				request.AddParameter("delivery_time", Minutes);

				RestResponse response = await client.ExecutePostAsync(request);

				JObject jsonResponse = JObject.Parse(response.Content);

				// A missing or non-boolean "status" makes this cast throw, so the exception
				// message is returned instead of a server message.
				bool status = (bool)jsonResponse["status"];
				if (status)
				{
					return null;
				}
				else
				{
					return (string)jsonResponse["msg"];
				}
			}
			catch (Exception ex)
			{
				// Exceptions never escape: their message becomes the error text shown by the
				// caller.
				return ex.Message;
			}
		}

		/// <summary>
		/// Reject variant: the same POST with status "rejected" and no delivery_time, returning
		/// null on success or an error text.
		/// </summary>
		private async Task<string> ChangeOrderStatus()
		{
			try
			{
				RestClientOptions options = new RestClientOptions(Settings.Default.Login_API_URL + "/print-app/order/status")
				{
					ThrowOnAnyError = false,
					MaxTimeout = -1
				};

				RestClient client = new RestClient(options);
				RestRequest request = new RestRequest
				{
					AlwaysMultipartFormData = true
				};
				request.AddParameter("email", Settings.Default.Login_Username);
				request.AddParameter("password", Settings.Default.Login_Password);
				request.AddParameter("id", ORDER_NUMBER);
				request.AddParameter("status", "rejected");

				RestResponse response = await client.ExecutePostAsync(request);

				JObject jsonResponse = JObject.Parse(response.Content);

				bool status = (bool)jsonResponse["status"];
				if (status)
				{
					return null;
				}
				else
				{
					return (string)jsonResponse["msg"];
				}
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}

		/// <summary>
		/// Prints PRINT_DATA on the main printer, paginating by measured row heights. When the job
		/// ends, it hands off to the secondary printer or closes the dialog.
		/// </summary>
		private void PrintDocument()
		{
			try
			{
				// Forecast must equal the ForecastTime text built in PopulateThermalPrintingData,
				// because the page handler finds the forecast row by comparing text. If either
				// wording changes, the row is no longer recognized and prints unchanged.
				string Forecast_Translation = "";
				string Forecast = "";
				switch (Settings.Default.Language)
				{
					case "en":
						Forecast_Translation = Resources.Forecast_English + " : ";
						Forecast = Resources.Forecast_English + " : " + Resources.AsSoonAsPossible_English;
						break;
					case "de":
						Forecast_Translation = Resources.Forecast_German + " : ";
						Forecast =  Resources.Forecast_German + " : " + Resources.AsSoonAsPossible_German;
						break;
				}

				// The job uses the configured main printer, copy count and margins, and the
				// restaurant name becomes the job name.
				PrintDocument printDocument = new PrintDocument
				{
					PrinterSettings = GetPrinterSettings(),
					DefaultPageSettings = GetPageSettings(),
					DocumentName = FORM_HOME.RESTUARANT_NAME
				};

				// Index of the next row to print. The PrintPage lambda captures it, so the value
				// carries over from one page to the next.
				int Row = 0;

				printDocument.PrintPage += (object sender, PrintPageEventArgs args) =>
				{
					try
					{
						if (Row >= 0)
						{
							Rectangle Margin = args.MarginBounds;
							int Margin_LEFT = Margin.Left;
							int Margin_RIGHT = Margin.Right;
							int Margin_TOP = Margin.Top;
							int Margin_BOTTOM = Margin.Bottom;

							int Margin_WIDTH = Margin_RIGHT - Margin_LEFT;

							int Margin_Y = Margin_TOP;

							// Each page resumes at Row. Row is set before the fit test, so after a
							// break the next page starts with the row that did not fit.
							for (int i = Row; i < PRINT_DATA.Count; i++)
							{
								Row = i;

								if (PRINT_DATA[i].String != null)
								{
									// The fit test is skipped while Margin_Y is still at the top,
									// so a row taller than a whole page still prints (clipped)
									// instead of asking for pages forever. Example: with Margin_Y
									// at 1070, a 20 px row and a bottom of 1084, 1090 > 1084, so
									// the row moves to the next page.
									if (Margin_Y > Margin_TOP && Margin_Y + PRINT_DATA[i].String.Height > Margin_BOTTOM)
									{
										args.HasMorePages = true;
										break;
									}

									// Trimmed text equality is how the forecast row is found among
									// all the string rows.
									if (Forecast.Trim() == PRINT_DATA[i].String.Text.Trim())
									{
										// No accepted time: the row prints as built, with "as soon
										// as possible".
										if (!MINUTES.HasValue)
										{
											args.Graphics.DrawString(
												PRINT_DATA[i].String.Text,
												PRINT_DATA[i].String.Font,
												PRINT_DATA[i].String.Brush,
												new Rectangle(Margin_LEFT, Margin_Y, Margin_WIDTH, PRINT_DATA[i].String.Height),
												PRINT_DATA[i].String.Format
											);

											Margin_Y += PRINT_DATA[i].String.Height;
										}
										else
										{
											// Ready time is the current time plus the chosen
											// minutes. For example, 14:10 plus 45 gives 14:55.
											DateTime time = DateTime.Now.AddMinutes(MINUTES.Value);

											// A4 and A5 put date and time on one line in the row's
											// own font.
											if (Settings.Default.Settings_PrintSize == "A4" || Settings.Default.Settings_PrintSize == "A5")
											{
												args.Graphics.DrawString(
													Forecast_Translation + time.ToString("yyyy-MM-dd HH:mm"),
													PRINT_DATA[i].String.Font,
													PRINT_DATA[i].String.Brush,
													new Rectangle(Margin_LEFT, Margin_Y, Margin_WIDTH, PRINT_DATA[i].String.Height),
													PRINT_DATA[i].String.Format
												);

												Margin_Y += PRINT_DATA[i].String.Height;
											}
											else
											{
												// Thermal sizes print the label and date on the
												// forecast line, then the time alone on an extra 20
												// px line in bold 14 pt so it stands out.
												args.Graphics.DrawString(
													Forecast_Translation + time.ToString("yyyy-MM-dd"),
													PRINT_DATA[i].String.Font,
													PRINT_DATA[i].String.Brush,
													new Rectangle(Margin_LEFT, Margin_Y, Margin_WIDTH, PRINT_DATA[i].String.Height),
													PRINT_DATA[i].String.Format
												);

												Margin_Y += PRINT_DATA[i].String.Height;

												using (Font timeFont = new Font("Roboto", 14, FontStyle.Bold))
												{
													args.Graphics.DrawString(
														time.ToString("HH:mm"),
														timeFont,
														PRINT_DATA[i].String.Brush,
														new Rectangle(Margin_LEFT, Margin_Y, Margin_WIDTH, 20),
														PRINT_DATA[i].String.Format
													);
												}

												Margin_Y += 20;
											}
										}
									}
									else
									{
										args.Graphics.DrawString(
											PRINT_DATA[i].String.Text,
											PRINT_DATA[i].String.Font,
											PRINT_DATA[i].String.Brush,
											new Rectangle(Margin_LEFT, Margin_Y, Margin_WIDTH, PRINT_DATA[i].String.Height),
											PRINT_DATA[i].String.Format
										);

										Margin_Y += PRINT_DATA[i].String.Height;
									}
								}
								else if (PRINT_DATA[i].Strings != null)
								{
									int stringsHeight = 0;
									foreach (PrintDrawStringsModel item in PRINT_DATA[i].Strings)
									{
										if (stringsHeight < item.Height)
										{
											stringsHeight = item.Height;
										}
									}

									if (Margin_Y > Margin_TOP && Margin_Y + stringsHeight > Margin_BOTTOM)
									{
										args.HasMorePages = true;
										break;
									}

									// Cells run left to right, each as wide as its share of the
									// printable width, truncated to whole pixels. For example, a
									// width of 280 gives cells of 196 px (0.7) and 84 px (0.3).
									int cellX = Margin_LEFT;
									foreach (PrintDrawStringsModel item in PRINT_DATA[i].Strings)
									{
										double cellWidth = Margin_WIDTH * item.WidthPercentage;

										args.Graphics.DrawString(
											item.Text,
											item.Font,
											item.Brush,
											new Rectangle(cellX, Margin_Y, (int)cellWidth, stringsHeight),
											item.Format
										);

										cellX += (int)cellWidth;
									}

									Margin_Y += stringsHeight;
								}
								else if (PRINT_DATA[i].Line != null)
								{
									if (Margin_Y > Margin_TOP && Margin_Y + PRINT_DATA[i].Line.Height > Margin_BOTTOM)
                                    {
										args.HasMorePages = true;
										break;
									}

									args.Graphics.DrawLine(
										PRINT_DATA[i].Line.Pen,
										new PointF(Margin_LEFT, Margin_Y + (PRINT_DATA[i].Line.Height / 2)),
										new PointF(Margin_RIGHT, Margin_Y + (PRINT_DATA[i].Line.Height / 2))
									);

									Margin_Y += PRINT_DATA[i].Line.Height;
								}
								else if (PRINT_DATA[i].QRCode != null)
								{
									int qrCodeWidth = 150;

									if (Margin_WIDTH <= qrCodeWidth)
									{
										qrCodeWidth = Convert.ToInt32(Margin_WIDTH * 0.4);
									}

									if (Margin_Y > Margin_TOP && (Margin_Y + qrCodeWidth) > Margin_BOTTOM)
									{
										args.HasMorePages = true;
										break;
									}

									// Centers the square horizontally. For example, with a width
									// of 280 and a 150 px code, the left edge is Margin_LEFT +
									// (280 - 150) / 2 = Margin_LEFT + 65.
									double remainingWidth = Margin_WIDTH - qrCodeWidth;
									double qrCodeX = remainingWidth / 2;

									// The decoded image is resized into a temporary bitmap, which
									// is disposed right after drawing; the stored image is kept.
									using (Image qrCode = new Bitmap(PRINT_DATA[i].QRCode, new Size(qrCodeWidth, qrCodeWidth)))
									{
										args.Graphics.DrawImage(qrCode, (int)qrCodeX + Margin_LEFT, Margin_Y);
									}

									Margin_Y += qrCodeWidth;
								}
							}
						}
					}
					catch (Exception ex)
					{
						switch (Settings.Default.Language)
						{
							case "en":
								using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, Dialog_MessageBox.ButtonClicks.OK))
								{
									DialogResult dialogResult = dialogMessageBox.ShowDialog();

									if (dialogResult == DialogResult.OK)
									{
										dialogMessageBox.Close();
									}
									else if (dialogResult == DialogResult.Cancel)
									{
										dialogMessageBox.Close();
									}
								}

								break;

							case "de":
								using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, Dialog_MessageBox.ButtonClicks.OK))
								{
									DialogResult dialogResult = dialogMessageBox.ShowDialog();

									if (dialogResult == DialogResult.OK)
									{
										dialogMessageBox.Close();
									}
									else if (dialogResult == DialogResult.Cancel)
									{
										dialogMessageBox.Close();
									}
								}

								break;
						}
					}
				};

				// Runs once the main job has ended. It either closes the dialog or starts the
				// first secondary slip at row 0.
				printDocument.EndPrint += (object sender, PrintEventArgs args) =>
				{
					if (string.IsNullOrWhiteSpace(Settings.Default.Settings_SecondaryPrinter))
					{
						Close();
					}
					else
					{
						PrintSecondaryDocument(0);
					}
				};

				printDocument.Print();
			}
			catch (Exception ex)
			{
				switch (Settings.Default.Language)
				{
					case "en":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;
					case "de":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;
				}
			}
		}

		/// <summary>
		/// Prints SECONDARY_PRINT_DATA as one job per item group, starting at Row. Each job draws
		/// string rows until it reaches a Line row, which is not drawn and only marks the end of
		/// the group.
		/// </summary>
		private void PrintSecondaryDocument(int Row)
		{
			try
			{
				PrintDocument printDocument = new PrintDocument()
				{
					PrinterSettings = GetSecondaryPrinterSettings(),
					DefaultPageSettings = GetSecondaryPageSettings(),
					DocumentName = FORM_HOME.RESTUARANT_NAME
				};

				// Row is the parameter captured by both lambdas. PrintPage advances it, and
				// EndPrint reads it to decide whether another job is needed.
				printDocument.PrintPage += (object sender, PrintPageEventArgs args) =>
				{
					try
					{
						// Strings, QRCode and all other row kinds are ignored here. Rows are drawn
						// without a fit test, so a whole group goes on one page.
						if (Row >= 0)
						{
							Rectangle Margin = args.MarginBounds;
							int Margin_LEFT = Margin.Left;
							int Margin_RIGHT = Margin.Right;
							int Margin_TOP = Margin.Top;

							int Margin_WIDTH = Margin_RIGHT - Margin_LEFT;

							int Margin_Y = Margin_TOP;

							for (int i = Row; i < SECONDARY_PRINT_DATA.Count; i++)
							{
								Row = i;

								if (SECONDARY_PRINT_DATA[i].String != null)
								{
									args.Graphics.DrawString(
										SECONDARY_PRINT_DATA[i].String.Text,
										SECONDARY_PRINT_DATA[i].String.Font,
										SECONDARY_PRINT_DATA[i].String.Brush,
										new Rectangle(Margin_LEFT, Margin_Y, Margin_WIDTH, SECONDARY_PRINT_DATA[i].String.Height),
										SECONDARY_PRINT_DATA[i].String.Format
									);

									Margin_Y += SECONDARY_PRINT_DATA[i].String.Height;
								}
								else if (SECONDARY_PRINT_DATA[i].Line != null)
								{
									// Skips past the separator so the next job starts with the
									// next item. For example, with rows [item A, topping, line,
									// item B, line], the first job prints rows 0 and 1 and sets
									// Row to 3; the second job prints row 3 and sets Row to 5,
									// which equals Count.
									Row = i + 1;
									break;
								}
							}
						}
					}
					catch (Exception ex)
					{
						// Forcing Row to Count makes EndPrint close the dialog instead of starting
						// another job after a failure.
						Row = SECONDARY_PRINT_DATA.Count;
						switch (Settings.Default.Language)
						{
							case "en":
								using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, Dialog_MessageBox.ButtonClicks.OK))
								{
									DialogResult dialogResult = dialogMessageBox.ShowDialog();

									if (dialogResult == DialogResult.OK)
									{
										dialogMessageBox.Close();
									}
									else if (dialogResult == DialogResult.Cancel)
									{
										dialogMessageBox.Close();
									}
								}

								break;
							case "de":
								using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, Dialog_MessageBox.ButtonClicks.OK))
								{
									DialogResult dialogResult = dialogMessageBox.ShowDialog();

									if (dialogResult == DialogResult.OK)
									{
										dialogMessageBox.Close();
									}
									else if (dialogResult == DialogResult.Cancel)
									{
										dialogMessageBox.Close();
									}
								}

								break;
						}
					}
				};

				printDocument.EndPrint += (object sender, PrintEventArgs args) =>
				{
					// PopulateSecondaryPrintingData ends every item with a Line row, so the last
					// group sets Row exactly to Count. With an empty list, nothing is drawn and
					// Row 0 already equals Count, so the dialog closes.
					if (Row != SECONDARY_PRINT_DATA.Count)
					{
						// The next job starts from inside this handler, so each slip comes out as
						// its own print job.
						PrintSecondaryDocument(Row);
					}
					else
					{
						Close();
					}
				};

				printDocument.Print();
				printDocument.Dispose();
			}
			catch (Exception ex)
			{
				switch (Settings.Default.Language)
				{
					case "en":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;
					case "de":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;
				}
			}
		}

		/// <summary>
		/// Main printer from settings. The copy count is converted with Convert.ToInt16, so a
		/// non-numeric setting throws inside the caller's try block.
		/// </summary>
		private PrinterSettings GetPrinterSettings()
		{
			return new PrinterSettings
			{
				PrinterName = Settings.Default.Settings_Printer,
				Copies = Convert.ToInt16(Settings.Default.Settings_Copies)
			};
		}

		/// <summary>
		/// Margins are in hundredths of an inch. A4 and A5 get 40 at top and bottom and 60 at each
		/// side. Thermal paper gets 16 at top and bottom, no left margin, and a right margin of 0
		/// for 80mm or 40 for any other size, so 58mm gets 40.
		/// </summary>
		private PageSettings GetPageSettings()
		{
			if (Settings.Default.Settings_PrintSize == "A4" || Settings.Default.Settings_PrintSize == "A5")
			{
				return new PageSettings
				{
					PrinterSettings = GetPrinterSettings(),
					Landscape = false,
					PrinterResolution = new PrinterResolution { Kind = PrinterResolutionKind.High },
					Margins = new Margins { Top = 40, Bottom = 40, Left = 60, Right = 60 }
				};
			}
			else
			{
				return new PageSettings
				{
					PrinterSettings = GetPrinterSettings(),
					Landscape = false,
					PrinterResolution = new PrinterResolution { Kind = PrinterResolutionKind.High },
					Margins = new Margins { Top = 16, Bottom = 16, Left = 0, Right = Settings.Default.Settings_PrintSize == "80mm" ? 0 : 40 }
				};
			}
		}

		/// <summary>
		/// The secondary printer always prints a single copy, whatever the main copy setting says.
		/// </summary>
		private PrinterSettings GetSecondaryPrinterSettings()
		{
			return new PrinterSettings
			{
				PrinterName = Settings.Default.Settings_SecondaryPrinter,
				Copies = 1
			};
		}

		/// <summary>
		/// Uses the thermal margins, chosen by the main print size setting because the secondary
		/// printer has no size setting of its own.
		/// </summary>
		private PageSettings GetSecondaryPageSettings()
		{
			return new PageSettings
			{
				PrinterSettings = GetSecondaryPrinterSettings(),
				Landscape = false,
				PrinterResolution = new PrinterResolution { Kind = PrinterResolutionKind.High },
				Margins = new Margins { Top = 16, Bottom = 16, Left = 0, Right = Settings.Default.Settings_PrintSize == "80mm" ? 0 : 40 }
			};
		}

		/// <summary>
		/// Parses text with the current culture and reformats it, returning "-" when parsing fails.
		/// </summary>
		private string ConvertToDateTime(string Value, string Format)
		{
			try
			{
				DateTime tempValue = Convert.ToDateTime(Value);
				return tempValue.ToString(Format);
			}
			catch (Exception)
			{
				return "-";
			}
		}

		/// <summary>
		/// Reads a token as text, returning ReplaceValue for a null token, for blank text, or when
		/// the token cannot be cast to a string (for example an object or array).
		/// </summary>
		private string ConvertToJToken(JToken Value, string ReplaceValue)
		{
			try
			{
				string tempValue = (string)Value;
				if (string.IsNullOrWhiteSpace(tempValue))
				{
					return ReplaceValue;
				}
				else
				{
					return tempValue;
				}
			}
			catch (Exception)
			{
				return ReplaceValue;
			}
		}

		/// <summary>
		/// Reads a token as a date, converts it to local time and formats it as "yyyy-MM-dd HH:mm",
		/// returning "-" on failure. A value without a kind is treated as UTC by ToLocalTime.
		/// </summary>
		private string ConvertToJToken(JToken Value)
		{
			try
			{
				DateTime tempValue = (DateTime)Value;
				tempValue = tempValue.ToLocalTime();
				return tempValue.ToString("yyyy-MM-dd HH:mm");
			}
			catch (Exception)
			{
				return "-";
			}
		}

		/// <summary>
		/// Decodes a base64 image, returning null on failure. The Bitmap copy lets the stream and
		/// source image be disposed, since an image from Image.FromStream depends on its stream.
		/// </summary>
		private Image ConvertToBase64Image(string Value)
		{
			try
			{
				byte[] byteBuffer = Convert.FromBase64String(Value);
				Image image;
				using (MemoryStream memoryStream = new MemoryStream(byteBuffer))
				using (Image streamImage = Image.FromStream(memoryStream))
				{
					image = new Bitmap(streamImage);
				}
				return image;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Builds the receipt rows in print order: restaurant header, payment id and date, order
		/// type, forecast, instructions, customer block, one block per item, totals, payment texts
		/// and an optional QR code. An exception stops population where it happens; the rows added
		/// so far stay in the list and a message is shown.
		/// </summary>
		private void PopulateThermalPrintingData(JObject Data)
		{
			try
			{
				string order_delivery_type = ConvertToJToken(Data["order_delivery_type"], "");
				string payment_type = ConvertToJToken(Data["payment_type"], "");

				string OrderDate = "";
				string OrderNumber = "";
				string wm_receipt_header = "";
				string ForecastTime = "";
				string CustomerDetails = "";
				string Important = "";
				string Instructions = "";
				string preSubTotal = "";
				string preDiscount = "";
				string preTransactionFee = "";
				string preDeliveryCharges = "";
				string preIncludingVAT = "";
				string preTotal = "";
				string paymentMethodTranslation = "";
				string paymentSuccessTranslation = "";
				string paymentMethodMessage = "";

				switch (Settings.Default.Language)
				{
					case "en":
						OrderDate = Resources.OrderDate_English;
						OrderNumber = Resources.OrderNumber_English;

						// Any delivery type other than "delivery" or "pickup", including a missing
						// one, gets the dine-in heading.
						if (order_delivery_type == "delivery")
						{
							wm_receipt_header = Resources.Delivery_English;
						}
						else if (order_delivery_type == "pickup")
						{
							wm_receipt_header = Resources.Pickup_English;
						}
						else
						{
							wm_receipt_header = Resources.DineIn_English;
						}

						// This text must match Forecast in PrintDocument, which finds this row by
						// its text to swap in the ready time.
						ForecastTime = Resources.Forecast_English + " : " + Resources.AsSoonAsPossible_English;
						CustomerDetails = Resources.CustomerDetails_English;
						Important = Resources.Important_English;
						Instructions = Resources.Instructions_English;

						preSubTotal = Resources.Subtotal_English;
						preDiscount = Resources.Discount_English;
						preTransactionFee = Resources.PaypalTransactionFee_English;
						preDeliveryCharges = Resources.DeliveryCharges_English;
						preIncludingVAT = Resources.IncludingVAT_English;
						preTotal = Resources.Total_English;

						paymentMethodTranslation = Resources.PaymentMethod_English;
						// The payment type is compared in lower case; any value not listed falls
						// back to the "paid online" texts.
						if (payment_type.ToLower() == "cod")
						{
							paymentSuccessTranslation = Resources.OrderWillBePaidInCash_English;
							paymentMethodMessage = Resources.CashOnDelivery_English;
						}
						else if (payment_type.ToLower() == "eccard")
						{
							paymentSuccessTranslation = Resources.OrderWasPaidByECCard_English;
							paymentMethodMessage = Resources.EC_Card_English;
						}
						else if (payment_type.ToLower() == "mollie")
						{
							paymentSuccessTranslation = Resources.OrderWasPaidByMollie_English;
							paymentMethodMessage = Resources.Mollie_English;
						}
						else if (payment_type.ToLower() == "paypal")
						{
							paymentSuccessTranslation = Resources.OrderWasPaidByPaypal_English;
							paymentMethodMessage = Resources.Paypal_English;
						}
						else if (payment_type.ToLower() == "points")
						{
							paymentSuccessTranslation = Resources.OrderWasPaidByPoints_English;
							paymentMethodMessage = Resources.Points_English;
						}
						else if (payment_type.ToLower() == "cash_handled_by_waiter")
						{
							paymentSuccessTranslation = Resources.OrderWasHandledByWaiterCash_English;
							paymentMethodMessage = Resources.CashHandledByWaiter_English;
						}
						else if (payment_type.ToLower() == "card_handled_by_waiter")
						{
							paymentSuccessTranslation = Resources.OrderWasHandledByWaiterCard_English;
							paymentMethodMessage = Resources.CardHandledByWaiter_English;
						}
						else
						{
							paymentSuccessTranslation = Resources.OrderWasPaidOnline_English;
							paymentMethodMessage = Resources.Online_English;
						}

						break;

					case "de":
						OrderDate = Resources.OrderDate_German;
						OrderNumber = Resources.OrderNumber_German;

						if (order_delivery_type == "delivery")
						{
							wm_receipt_header = Resources.Delivery_German;
						}
						else if (order_delivery_type == "pickup")
						{
							wm_receipt_header = Resources.Pickup_German;
						}
						else
						{
							wm_receipt_header = Resources.DineIn_German;
						}

						ForecastTime = Resources.Forecast_German + " : " + Resources.AsSoonAsPossible_German;
						CustomerDetails = Resources.CustomerDetails_German;
						Important = Resources.Important_German;
						Instructions = Resources.Instructions_German;

						preSubTotal = Resources.Subtotal_German;
						preDiscount = Resources.Discount_German;
						preTransactionFee = Resources.PaypalTransactionFee_German;
						preDeliveryCharges = Resources.DeliveryCharges_German;
						preIncludingVAT = Resources.IncludingVAT_German;
						preTotal = Resources.Total_German;

						paymentMethodTranslation = Resources.PaymentMethod_German;
						if (payment_type.ToLower() == "cod")
						{
							paymentSuccessTranslation = Resources.OrderWillBePaidInCash_German;
							paymentMethodMessage = Resources.CashOnDelivery_German;
						}
						else if (payment_type.ToLower() == "eccard")
						{
							paymentSuccessTranslation = Resources.OrderWasPaidByECCard_German;
							paymentMethodMessage = Resources.EC_Card_German;
						}
						else if (payment_type.ToLower() == "mollie")
						{
							paymentSuccessTranslation = Resources.OrderWasPaidByMollie_German;
							paymentMethodMessage = Resources.Mollie_German;
						}
						else if (payment_type.ToLower() == "paypal")
						{
							paymentSuccessTranslation = Resources.OrderWasPaidByPaypal_German;
							paymentMethodMessage = Resources.Paypal_German;
						}
						else if (payment_type.ToLower() == "points")
						{
							paymentSuccessTranslation = Resources.OrderWasPaidByPoints_German;
							paymentMethodMessage = Resources.Points_German;
						}
						else if (payment_type.ToLower() == "cash_handled_by_waiter")
						{
							paymentSuccessTranslation = Resources.OrderWasHandledByWaiterCash_German;
							paymentMethodMessage = Resources.CashHandledByWaiter_German;
						}
						else if (payment_type.ToLower() == "card_handled_by_waiter")
						{
							paymentSuccessTranslation = Resources.OrderWasHandledByWaiterCard_German;
							paymentMethodMessage = Resources.CardHandledByWaiter_German;
						}
						else
						{
							paymentSuccessTranslation = Resources.OrderWasPaidOnline_German;
							paymentMethodMessage = Resources.Online_German;
						}

						break;
				}

				// A missing "restaurantDetails" object makes this indexer throw before any row is
				// added. PRINT_DATA then stays empty and printing reports "no data".
				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = ConvertToJToken(Data["restaurantDetails"]["name"], ""),
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = 15,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				PRINT_DATA.Add(new PrintModel
				{
					String = new PrintDrawStringModel
					{
						Text = ConvertToJToken(Data["restaurantDetails"]["address"], ""),
						Font = new Font("Roboto", 9, FontStyle.Regular),
						Brush = Brushes.Black,
						Height = 15,
						Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
					}
				});

				PRINT_DATA.Add(new PrintModel
				{
					String = new PrintDrawStringModel
					{
						Text = ConvertToJToken(Data["restaurantDetails"]["order_mobile_number_1"], ""),
						Font = new Font("Roboto", 9, FontStyle.Regular),
						Brush = Brushes.Black,
						Height = 15,
						Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
					}
				});

				// Rows with empty text act as 15 px vertical spacers between sections.
				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = "",
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = 15,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = ConvertToJToken(Data["payment_id"], ""),
							Font = new Font("Roboto", 14, FontStyle.Bold),
							Brush = Brushes.Black,
							Height = 20,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = ConvertToJToken(Data["created_at"]),
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = 15,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = "",
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = 15,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = wm_receipt_header,
							Font = new Font("Roboto", 14, FontStyle.Bold),
							Brush = Brushes.Black,
							Height = 20,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = ForecastTime,
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = 15,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = "",
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = 15,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = Instructions,
							Font = new Font("Roboto", 12, FontStyle.Bold),
							Brush = Brushes.Black,
							Height = 18,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				// An empty or missing note prints as "N/A", so the instructions section always has
				// at least one line.
				string special_note = ConvertToJToken(Data["special_note"], "N/A");

				// Reserves 15 px for each started chunk of characters that fits on a line. For
				// example, a 70-character note with a limit of 32 steps through i = 0, 32 and 64,
				// giving 3 lines and 45 px.
				int instructionsHeight = 0;
				int instructionsCharacterLimit = GetPageCharacterLimit();
				for (int i = 0; i < special_note.Length; i = i + instructionsCharacterLimit)
				{
					instructionsHeight = instructionsHeight + 15;
				}

				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = special_note,
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = instructionsHeight,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = "",
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = 15,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				// Name, address, email and phone are joined by newlines into one top-left aligned
				// block with a fixed height of 75 px.
				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = ConvertToJToken(Data["name"], "") + Environment.NewLine + ConvertToJToken(Data["delivery_address"], "") + Environment.NewLine + ConvertToJToken(Data["email"], "") + Environment.NewLine + ConvertToJToken(Data["mobile_number"], ""),
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = 75,
							Format = new StringFormat(){Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near}
						}
					}
				);

				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = "",
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = 15,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				foreach (JToken item in (JArray)Data["items"])
				{
					JObject dataItem = (JObject)item;

					// Every item block starts with a dashed separator.
					PRINT_DATA.Add(
						new PrintModel
						{
							String = null,
							Strings = null,
							Line = new PrintDrawLineModel()
							{
								Pen = new Pen(Brushes.Black)
								{
									Alignment = PenAlignment.Center,
									DashStyle = DashStyle.Dash
								},
								Height = 10
							},
							QRCode = null
						}
					);

					// Line total is count times unit price, for example 2 x 4.50 = 9.00. The item
					// gross printed below comes from the server rather than from this product.
					double itemsCount = (double)dataItem["count"];
					double itemsCost = (double)dataItem["dish_price"];
					double itemsTotal = itemsCount * itemsCost;
					double itemsGross = (double)dataItem["gross_total"];
					string itemsComment = (string)dataItem["comment"];

					string preItemTotal = "";
					string preItemGross = "";

					// "after" puts the symbol behind the amount with a space, for example "9.00"
					// then the symbol. Any other position puts it in front. N2 formats with the
					// current culture's separators.
					if (FORM_HOME.CURRENCY_POSITION == "after")
					{
						preItemTotal = itemsTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
						preItemGross = itemsGross.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
					}
					else
					{
						preItemTotal = FORM_HOME.CURRENCY_SYMBOL + " " + itemsTotal.ToString("N2");
						preItemGross = FORM_HOME.CURRENCY_SYMBOL + " " + itemsGross.ToString("N2");
					}

					// The count is truncated to an integer for display, so 2.0 prints as "2x".
					string itemsDescription = (int)itemsCount + "x " + ConvertToJToken(dataItem["name"], "-");
					int itemHeight = 0;
					int itemCharacterLimit = GetPageCharacterLimit();
					// Same line estimate as the note: 15 px per started chunk of the character
					// limit. Both cells of the row get this height.
					for (int i = 0; i < itemsDescription.Length; i = i + itemCharacterLimit)
					{
						itemHeight = itemHeight + 15;
					}

					List<PrintDrawStringsModel> Strings_Item = new List<PrintDrawStringsModel>();
					Strings_Item.Add(new PrintDrawStringsModel()
					{
						Text = itemsDescription,
						Font = new Font("Roboto", 9, FontStyle.Regular),
						Brush = Brushes.Black,
						Height = itemHeight,
						WidthPercentage = 0.7,
						Format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near }
					});
					Strings_Item.Add(new PrintDrawStringsModel()
					{
						Text = preItemTotal,
						Font = new Font("Roboto", 9, FontStyle.Regular),
						Brush = Brushes.Black,
						Height = itemHeight,
						WidthPercentage = 0.3,
						Format = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near }
					});

					PRINT_DATA.Add(
						new PrintModel
						{
							String = null,
							Strings = Strings_Item,
							Line = null,
							QRCode = null
						}
					);

					// Breaks the comment after every eighth space and allows 20 px per resulting
					// line. For example, 17 words have 16 spaces, so the 8th and 16th become
					// newlines, giving 3 lines and 60 px.
					if (!string.IsNullOrWhiteSpace(itemsComment))
					{
						int enterCount = 1;
						int spaceCount = 0;
						char[] chars = itemsComment.ToCharArray();
						for (int j = 0; j < chars.Length; j++)
						{
							if (chars[j] == ' ')
							{
								spaceCount = spaceCount + 1;
								if (spaceCount == 8)
								{
									enterCount = enterCount + 1;
									spaceCount = 0;
									chars[j] = '\n';
								}
							}
						}

						itemsComment = new string(chars);

						PRINT_DATA.Add(
							new PrintModel
							{
								String = new PrintDrawStringModel
								{
									Text = itemsComment,
									Font = new Font("Roboto", 7, FontStyle.Bold),
									Brush = Brushes.Black,
									Height = 20 * enterCount,
									Format = new StringFormat(){Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center}
								}
							}
						);
					}

					foreach (JToken add_on in (JArray)dataItem["topingList"])
					{
						JObject add_on_item = (JObject)add_on;

						double add_on_item_count = (double)add_on_item["count"];
						double add_on_item_price = (double)add_on_item["price"];
						// Topping totals are multiplied by the item count as well. For example, 2
						// items with 1 topping at 0.50 give 1.00.
						double add_on_item_total = itemsCount * add_on_item_count * add_on_item_price;

						string preAdditionalTotal = "";
						if (FORM_HOME.CURRENCY_POSITION == "after")
						{
							preAdditionalTotal = add_on_item_total.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
						}
						else
						{
							preAdditionalTotal = FORM_HOME.CURRENCY_SYMBOL + " " + add_on_item_total.ToString("N2");
						}

						List<PrintDrawStringsModel> Strings_Additional = new List<PrintDrawStringsModel>();
						Strings_Additional.Add(new PrintDrawStringsModel()
						{
							Text = (int)add_on_item_count + "x " + ConvertToJToken(add_on_item["name"], "-"),
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = 15,
							WidthPercentage = 0.7,
							Format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center }
						});
						Strings_Additional.Add(new PrintDrawStringsModel()
						{
							Text = preAdditionalTotal,
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = 15,
							WidthPercentage = 0.3,
							Format = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center }
						});

						PRINT_DATA.Add(
						new PrintModel
						{
							String = null,
							Strings = Strings_Additional,
							Line = null,
							QRCode = null
						}
					);
					}

					// Item gross, right-aligned below the item's toppings.
					PRINT_DATA.Add(
						new PrintModel
						{
							String = new PrintDrawStringModel
							{
								Text = preItemGross,
								Font = new Font("Roboto", 9, FontStyle.Regular),
								Brush = Brushes.Black,
								Height = 20,
								Format = new StringFormat(){Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center}
							}
						}
					);
				}

				PRINT_DATA.Add(
					new PrintModel
					{
						String = null,
						Strings = null,
						Line = new PrintDrawLineModel()
						{
							Pen = new Pen(Brushes.Black)
							{
								Alignment = PenAlignment.Center,
								DashStyle = DashStyle.Dash
							},
							Height = 10
						},
						QRCode = null
					}
				);

				// Each of these casts throws if its field is missing or not numeric, which stops
				// population before the totals section.
				double net_total = (double)Data["net_total"];
				double net_total_without_tax = (double)Data["net_total_without_tax"];
				// VAT shown is the difference between net total and net total without tax. For
				// example, 21.40 - 20.00 = 1.40.
				double text_tax = net_total - net_total_without_tax;
				double total_discount = (double)Data["total_discount"];
				double total_with_discount_price = (double)Data["total_with_discount_price"];
				double delivery_cost = (double)Data["delivery_cost"];
				// The fee is optional: the fee row is added only when the value is present and
				// above zero, because price_transaction_fee stays empty otherwise.
				double? transaction_fee = (double?)Data["transaction_fee"];
				double gross_total = (double)Data["gross_total"];

				string price_total_with_discount_price = "";
				string price_total_discount = "";
				string price_transaction_fee = "";
				string price_delivery_cost = "";
				string price_text_tax = "";
				string price_gross_total = "";
				if (FORM_HOME.CURRENCY_POSITION == "after")
				{
					price_total_with_discount_price = total_with_discount_price.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
					price_total_discount = total_discount.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
					price_delivery_cost = delivery_cost.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
					price_text_tax = text_tax.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
					price_gross_total = gross_total.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;

					if (transaction_fee != null && transaction_fee > 0)
					{
						price_transaction_fee = transaction_fee.Value.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
					}
				}
				else
				{
					price_total_with_discount_price = FORM_HOME.CURRENCY_SYMBOL + " " + total_with_discount_price.ToString("N2");
					price_total_discount = FORM_HOME.CURRENCY_SYMBOL + " " + total_discount.ToString("N2");
					price_delivery_cost = FORM_HOME.CURRENCY_SYMBOL + " " + delivery_cost.ToString("N2");
					price_text_tax = FORM_HOME.CURRENCY_SYMBOL + " " + text_tax.ToString("N2");
					price_gross_total = FORM_HOME.CURRENCY_SYMBOL + " " + gross_total.ToString("N2");

					if (transaction_fee != null && transaction_fee > 0)
					{
						price_transaction_fee = FORM_HOME.CURRENCY_SYMBOL + " " + transaction_fee.Value.ToString("N2");
					}
				}

				List<PrintDrawStringsModel> Strings_Totals_SubTotal = new List<PrintDrawStringsModel>();
				Strings_Totals_SubTotal.Add(new PrintDrawStringsModel()
				{
					Text = preSubTotal,
					Font = new Font("Roboto", 9, FontStyle.Bold),
					Brush = Brushes.Black,
					Height = 15,
					WidthPercentage = 0.7,
					Format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center }
				});
				Strings_Totals_SubTotal.Add(new PrintDrawStringsModel()
				{
					Text = price_total_with_discount_price,
					Font = new Font("Roboto", 9, FontStyle.Bold),
					Brush = Brushes.Black,
					Height = 15,
					WidthPercentage = 0.3,
					Format = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center }
				});

				PRINT_DATA.Add(
				new PrintModel
				{
					String = null,
					Strings = Strings_Totals_SubTotal,
					Line = null,
					QRCode = null
				}
			);

				List<PrintDrawStringsModel> Strings_Totals_Discount = new List<PrintDrawStringsModel>();
				Strings_Totals_Discount.Add(new PrintDrawStringsModel()
				{
					Text = preDiscount,
					Font = new Font("Roboto", 9, FontStyle.Bold),
					Brush = Brushes.Black,
					Height = 15,
					WidthPercentage = 0.7,
					Format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center }
				});
				// The discount amount is printed with a leading "- ".
				Strings_Totals_Discount.Add(new PrintDrawStringsModel()
				{
					Text = "- " + price_total_discount,
					Font = new Font("Roboto", 9, FontStyle.Bold),
					Brush = Brushes.Black,
					Height = 15,
					WidthPercentage = 0.3,
					Format = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center }
				});

				PRINT_DATA.Add(
				new PrintModel
				{
					String = null,
					Strings = Strings_Totals_Discount,
					Line = null,
					QRCode = null
				}
			);

				if (!string.IsNullOrWhiteSpace(price_transaction_fee))
				{
					List<PrintDrawStringsModel> Strings_Totals_TransactionFee = new List<PrintDrawStringsModel>();
					Strings_Totals_TransactionFee.Add(new PrintDrawStringsModel()
					{
						Text = preTransactionFee,
						Font = new Font("Roboto", 9, FontStyle.Bold),
						Brush = Brushes.Black,
						Height = 15,
						WidthPercentage = 0.7,
						Format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center }
					});
					Strings_Totals_TransactionFee.Add(new PrintDrawStringsModel()
					{
						Text = price_transaction_fee,
						Font = new Font("Roboto", 9, FontStyle.Bold),
						Brush = Brushes.Black,
						Height = 15,
						WidthPercentage = 0.3,
						Format = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center }
					});

					PRINT_DATA.Add(
						new PrintModel
						{
							String = null,
							Strings = Strings_Totals_TransactionFee,
							Line = null,
							QRCode = null
						}
					);
				}

				List<PrintDrawStringsModel> Strings_Totals_DeliveryCharges = new List<PrintDrawStringsModel>();
				Strings_Totals_DeliveryCharges.Add(new PrintDrawStringsModel()
				{
					Text = preDeliveryCharges,
					Font = new Font("Roboto", 9, FontStyle.Bold),
					Brush = Brushes.Black,
					Height = 15,
					WidthPercentage = 0.7,
					Format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center }
				});
				Strings_Totals_DeliveryCharges.Add(new PrintDrawStringsModel()
				{
					Text = price_delivery_cost,
					Font = new Font("Roboto", 9, FontStyle.Bold),
					Brush = Brushes.Black,
					Height = 15,
					WidthPercentage = 0.3,
					Format = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center }
				});

				PRINT_DATA.Add(
					new PrintModel
					{
						String = null,
						Strings = Strings_Totals_DeliveryCharges,
						Line = null,
						QRCode = null
					}
				);

				List<PrintDrawStringsModel> Strings_Totals_IncludingVAT = new List<PrintDrawStringsModel>();
				Strings_Totals_IncludingVAT.Add(new PrintDrawStringsModel()
				{
					Text = preIncludingVAT,
					Font = new Font("Roboto", 9, FontStyle.Bold),
					Brush = Brushes.Black,
					Height = 15,
					WidthPercentage = 0.7,
					Format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center }
				});
				Strings_Totals_IncludingVAT.Add(new PrintDrawStringsModel()
				{
					Text = price_text_tax,
					Font = new Font("Roboto", 9, FontStyle.Bold),
					Brush = Brushes.Black,
					Height = 15,
					WidthPercentage = 0.3,
					Format = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center }
				});

				PRINT_DATA.Add(
					new PrintModel
					{
						String = null,
						Strings = Strings_Totals_IncludingVAT,
						Line = null,
						QRCode = null
					}
				);

				List<PrintDrawStringsModel> Strings_Totals_Total = new List<PrintDrawStringsModel>();
				Strings_Totals_Total.Add(new PrintDrawStringsModel()
				{
					Text = preTotal,
					Font = new Font("Roboto", 9, FontStyle.Bold),
					Brush = Brushes.Black,
					Height = 15,
					WidthPercentage = 0.7,
					Format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center }
				});
				Strings_Totals_Total.Add(new PrintDrawStringsModel()
				{
					Text = price_gross_total,
					Font = new Font("Roboto", 9, FontStyle.Bold),
					Brush = Brushes.Black,
					Height = 15,
					WidthPercentage = 0.3,
					Format = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center }
				});

				PRINT_DATA.Add(
				new PrintModel
				{
					String = null,
					Strings = Strings_Totals_Total,
					Line = null,
					QRCode = null
				}
			);

				PRINT_DATA.Add(
					new PrintModel
					{
						String = null,
						Strings = null,
						Line = new PrintDrawLineModel()
						{
							Pen = new Pen(Brushes.Black)
							{
								Alignment = PenAlignment.Center,
								DashStyle = DashStyle.Dash
							},
							Height = 10
						},
						QRCode = null
					}
				);

				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = Important,
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = 15,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				// Texts of three or more words are printed two words per line, with 24 px per
				// line. For example, 5 words become "w1 w2", "w3 w4" and "w5", with a height of (5
				// + 1) / 2 * 24 = 72 px.
				if (paymentSuccessTranslation.Split(' ').Length >= 3)
				{
					string sentence = paymentSuccessTranslation;
					string combinedWords = string.Join(Environment.NewLine, sentence.Split().Select((word, index) => new { word, index }).GroupBy(x => x.index / 2).Select(grp => string.Join(" ", grp.Select(x => x.word))));
					PRINT_DATA.Add(
						new PrintModel
						{
							String = new PrintDrawStringModel
							{
								Text = combinedWords,
								Font = new Font("Roboto", 15, FontStyle.Bold),
								Brush = Brushes.Black,
								Height = (((paymentSuccessTranslation.Split(' ').Length + 1) / 2) * 24),
								Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
							}
						}
					);
				}
				else
				{
					// One- or two-word texts stay on a single 20 px line.
					PRINT_DATA.Add(
						new PrintModel
						{
							String = new PrintDrawStringModel
							{
								Text = paymentSuccessTranslation,
								Font = new Font("Roboto", 15, FontStyle.Bold),
								Brush = Brushes.Black,
								Height = 20,
								Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
							}
						}
					);
				}
				

				PRINT_DATA.Add(
					new PrintModel
					{
						String = null,
						Strings = null,
						Line = new PrintDrawLineModel()
						{
							Pen = new Pen(Brushes.Black)
							{
								Alignment = PenAlignment.Center,
								DashStyle = DashStyle.Dash
							},
							Height = 10
						},
						QRCode = null
					}
				);

				PRINT_DATA.Add(
					new PrintModel
					{
						String = new PrintDrawStringModel
						{
							Text = paymentMethodTranslation,
							Font = new Font("Roboto", 9, FontStyle.Regular),
							Brush = Brushes.Black,
							Height = 15,
							Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
						}
					}
				);

				// Same two-words-per-line layout for the payment method name.
				if (paymentMethodMessage.Split(' ').Length >= 3)
				{
					string sentence = paymentMethodMessage;
					string combinedWords = string.Join(Environment.NewLine, sentence.Split().Select((word, index) => new { word, index }).GroupBy(x => x.index / 2).Select(grp => string.Join(" ", grp.Select(x => x.word))));
					PRINT_DATA.Add(
						new PrintModel
						{
							String = new PrintDrawStringModel
							{
								Text = combinedWords,
								Font = new Font("Roboto", 15, FontStyle.Bold),
								Brush = Brushes.Black,
								Height = (((paymentMethodMessage.Split(' ').Length + 1) / 2) * 24),
								Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
							}
						}
					);
				}
				else
				{
					PRINT_DATA.Add(
						new PrintModel
						{
							String = new PrintDrawStringModel
							{
								Text = paymentMethodMessage,
								Font = new Font("Roboto", 15, FontStyle.Bold),
								Brush = Brushes.Black,
								Height = 20,
								Format = new StringFormat(){Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center}
							}
						}
					);
				}

				PRINT_DATA.Add(
					new PrintModel
					{
						String = null,
						Strings = null,
						Line = new PrintDrawLineModel()
						{
							Pen = new Pen(Brushes.Black)
							{
								Alignment = PenAlignment.Center,
								DashStyle = DashStyle.Dash
							},
							Height = 10
						},
						QRCode = null
					}
				);

				// The QR code arrives as base64 text. If decoding fails the row holds a null
				// image, matches none of the drawing branches and prints nothing.
				string qrCode = ConvertToJToken(Data["qr"], "");
				if (!string.IsNullOrWhiteSpace(qrCode))
				{
					PRINT_DATA.Add(
						new PrintModel
						{
							String = null,
							Strings = null,
							Line = null,
							QRCode = ConvertToBase64Image(qrCode)
						}
					);
				}
			}
			catch (Exception ex)
			{
				switch (Settings.Default.Language)
				{
					case "en":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;

					case "de":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;
				}
			}
		}

		/// <summary>
		/// Builds the kitchen slips: each item's count and name in bold, its toppings in regular
		/// weight, then a Line row. PrintSecondaryDocument treats that Line row as the end of one
		/// print job. An exception keeps the rows added so far and shows a message.
		/// </summary>
		private void PopulateSecondaryPrintingData(JObject Data)
		{
			try
			{
				foreach (JToken item in (JArray)Data["items"])
				{
					JObject dataItem = (JObject)item;

					double itemsCount = (double)dataItem["count"];

					SECONDARY_PRINT_DATA.Add(
						new PrintModel
						{
							String = new PrintDrawStringModel
							{
								Text = (int)itemsCount + "x " + ConvertToJToken(dataItem["name"], "-"),
								Font = new Font("Roboto", 9, FontStyle.Bold),
								Brush = Brushes.Black,
								Height = 15,
								Format = new StringFormat(){Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center}
							},
							Strings = null,
							Line = null,
							QRCode = null
						}
					);

					foreach (JToken add_on in (JArray)dataItem["topingList"])
					{
						JObject add_on_item = (JObject)add_on;

						double add_on_item_count = (double)add_on_item["count"];

						SECONDARY_PRINT_DATA.Add(
							new PrintModel
							{
								String = new PrintDrawStringModel
								{
									Text = (int)add_on_item_count + "x " + ConvertToJToken(add_on_item["name"], "-"),
									Font = new Font("Roboto", 9, FontStyle.Regular),
									Brush = Brushes.Black,
									Height = 15,
									Format = new StringFormat(){Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center}
								},
								Strings = null,
								Line = null,
								QRCode = null
							}
						);
					}

					// Never drawn; PrintSecondaryDocument uses this row only as the end of the
					// current item's slip.
					SECONDARY_PRINT_DATA.Add(
						new PrintModel
						{
							String = null,
							Strings = null,
							Line = new PrintDrawLineModel()
							{
								Pen = new Pen(Brushes.Black)
								{
									Alignment = PenAlignment.Center,
									DashStyle = DashStyle.Dash
								},
								Height = 10
							},
							QRCode = null
						}
					);
				}
			}
			catch (Exception ex)
			{
				switch (Settings.Default.Language)
				{
					case "en":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;
					case "de":
						using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, Dialog_MessageBox.ButtonClicks.OK))
						{
							DialogResult dialogResult = dialogMessageBox.ShowDialog();

							if (dialogResult == DialogResult.OK)
							{
								dialogMessageBox.Close();
							}
							else if (dialogResult == DialogResult.Cancel)
							{
								dialogMessageBox.Close();
							}
						}

						break;
				}
			}
		}

		/// <summary>
		/// Characters per printed line for the configured size, used to estimate row heights. Any
		/// size other than 58mm, 80mm or A4 uses the A5 limit.
		/// </summary>
		private int GetPageCharacterLimit()
		{
			if (Settings.Default.Settings_PrintSize == "58mm")
			{
				return Settings.Default.Settings_58mmCharacterLimit;
			}
			else if (Settings.Default.Settings_PrintSize == "80mm")
			{
				return Settings.Default.Settings_80mmCharacterLimit;
			}
			else if (Settings.Default.Settings_PrintSize == "A4")
			{
				return Settings.Default.Settings_A4CharacterLimit;
			}
			else
			{
				return Settings.Default.Settings_A5CharacterLimit;
			}
		}

		/// <summary>
		/// Designer component container, disposed together with the form.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Disposes the designer container when disposing, then lets the base form release its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: a blue header with the draggable title and a close button, the preview
		/// browser filling the middle, a grid of eight minute buttons, and reject and print buttons
		/// at the bottom. The close, time, reject and print controls start hidden, and the form has
		/// no border, which is why the title drag handler exists.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dialog_PrintView_ASAPOrder));
			this.TableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
			this.Panel_Header = new System.Windows.Forms.Panel();
			this.Button_Close = new System.Windows.Forms.Button();
			this.Label_Title = new System.Windows.Forms.Label();
			this.TableLayoutPanel_TimeButtons = new System.Windows.Forms.TableLayoutPanel();
			this.Button_Minutes15 = new System.Windows.Forms.Button();
			this.Button_Minutes30 = new System.Windows.Forms.Button();
			this.Button_Minutes45 = new System.Windows.Forms.Button();
			this.Button_Minutes60 = new System.Windows.Forms.Button();
			this.Button_Minutes75 = new System.Windows.Forms.Button();
			this.Button_Minutes90 = new System.Windows.Forms.Button();
			this.Button_Minutes105 = new System.Windows.Forms.Button();
			this.Button_Minutes120 = new System.Windows.Forms.Button();
			this.Button_Reject = new System.Windows.Forms.Button();
			this.Button_Print = new System.Windows.Forms.Button();
			this.WebBrowser_PrintView = new System.Windows.Forms.WebBrowser();
			this.TableLayoutPanel_Main.SuspendLayout();
			this.Panel_Header.SuspendLayout();
			this.TableLayoutPanel_TimeButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// TableLayoutPanel_Main
			// 
			this.TableLayoutPanel_Main.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TableLayoutPanel_Main.ColumnCount = 4;
			this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.TableLayoutPanel_Main.Controls.Add(this.WebBrowser_PrintView, 0, 1);
			this.TableLayoutPanel_Main.Controls.Add(this.Panel_Header, 0, 0);
			this.TableLayoutPanel_Main.Controls.Add(this.TableLayoutPanel_TimeButtons, 0, 2);
			this.TableLayoutPanel_Main.Controls.Add(this.Button_Reject, 0, 3);
			this.TableLayoutPanel_Main.Controls.Add(this.Button_Print, 2, 3);
			this.TableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel_Main.Location = new System.Drawing.Point(2, 2);
			this.TableLayoutPanel_Main.Name = "TableLayoutPanel_Main";
			this.TableLayoutPanel_Main.RowCount = 4;
			this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TableLayoutPanel_Main.Size = new System.Drawing.Size(446, 746);
			this.TableLayoutPanel_Main.TabIndex = 2;
			// 
			// Panel_Header
			// 
			this.Panel_Header.BackColor = System.Drawing.Color.FromArgb(0, 154, 205);
			this.TableLayoutPanel_Main.SetColumnSpan(this.Panel_Header, 4);
			this.Panel_Header.Controls.Add(this.Button_Close);
			this.Panel_Header.Controls.Add(this.Label_Title);
			this.Panel_Header.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold);
			this.Panel_Header.ForeColor = System.Drawing.Color.White;
			this.Panel_Header.Location = new System.Drawing.Point(0, 0);
			this.Panel_Header.Margin = new System.Windows.Forms.Padding(0);
			this.Panel_Header.Name = "Panel_Header";
			this.Panel_Header.Size = new System.Drawing.Size(446, 40);
			this.Panel_Header.TabIndex = 8;
			// 
			// Button_Close
			// 
			this.Button_Close.BackColor = System.Drawing.Color.FromArgb(0, 154, 205);
			this.Button_Close.BackgroundImage = global::ZenbeVel.Properties.Resources.icon_close_light;
			this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.Button_Close.Dock = System.Windows.Forms.DockStyle.Right;
			this.Button_Close.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Button_Close.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Button_Close.Location = new System.Drawing.Point(406, 0);
			this.Button_Close.Margin = new System.Windows.Forms.Padding(0);
			this.Button_Close.Name = "Button_Close";
			this.Button_Close.Size = new System.Drawing.Size(40, 40);
			this.Button_Close.TabIndex = 1;
			this.Button_Close.UseVisualStyleBackColor = false;
			this.Button_Close.Visible = false;
			this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
			// 
			// Label_Title
			// 
			this.Label_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Label_Title.BackColor = System.Drawing.Color.FromArgb(0, 154, 205);
			this.Label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_Title.ForeColor = System.Drawing.Color.White;
			this.Label_Title.Location = new System.Drawing.Point(75, 0);
			this.Label_Title.Margin = new System.Windows.Forms.Padding(75, 0, 75, 0);
			this.Label_Title.Name = "Label_Title";
			this.Label_Title.Size = new System.Drawing.Size(296, 40);
			this.Label_Title.TabIndex = 0;
			this.Label_Title.Text = "Accept Order";
			this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_Title_MouseDown);
			// 
			// TableLayoutPanel_TimeButtons
			// 
			this.TableLayoutPanel_TimeButtons.ColumnCount = 4;
			this.TableLayoutPanel_Main.SetColumnSpan(this.TableLayoutPanel_TimeButtons, 4);
			this.TableLayoutPanel_TimeButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.TableLayoutPanel_TimeButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.TableLayoutPanel_TimeButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.TableLayoutPanel_TimeButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.TableLayoutPanel_TimeButtons.Controls.Add(this.Button_Minutes15, 0, 0);
			this.TableLayoutPanel_TimeButtons.Controls.Add(this.Button_Minutes30, 1, 0);
			this.TableLayoutPanel_TimeButtons.Controls.Add(this.Button_Minutes45, 2, 0);
			this.TableLayoutPanel_TimeButtons.Controls.Add(this.Button_Minutes60, 3, 0);
			this.TableLayoutPanel_TimeButtons.Controls.Add(this.Button_Minutes75, 0, 1);
			this.TableLayoutPanel_TimeButtons.Controls.Add(this.Button_Minutes90, 1, 1);
			this.TableLayoutPanel_TimeButtons.Controls.Add(this.Button_Minutes105, 2, 1);
			this.TableLayoutPanel_TimeButtons.Controls.Add(this.Button_Minutes120, 3, 1);
			this.TableLayoutPanel_TimeButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel_TimeButtons.Location = new System.Drawing.Point(3, 599);
			this.TableLayoutPanel_TimeButtons.Name = "TableLayoutPanel_TimeButtons";
			this.TableLayoutPanel_TimeButtons.RowCount = 2;
			this.TableLayoutPanel_TimeButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TableLayoutPanel_TimeButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TableLayoutPanel_TimeButtons.Size = new System.Drawing.Size(440, 94);
			this.TableLayoutPanel_TimeButtons.TabIndex = 4;
			this.TableLayoutPanel_TimeButtons.Visible = false;
			// 
			// Button_Minutes15
			// 
			this.Button_Minutes15.BackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Button_Minutes15.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Button_Minutes15.FlatAppearance.BorderSize = 0;
			this.Button_Minutes15.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes15.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes15.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Button_Minutes15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button_Minutes15.ForeColor = System.Drawing.Color.White;
			this.Button_Minutes15.Location = new System.Drawing.Point(25, 8);
			this.Button_Minutes15.Margin = new System.Windows.Forms.Padding(25, 8, 25, 8);
			this.Button_Minutes15.Name = "Button_Minutes15";
			this.Button_Minutes15.Size = new System.Drawing.Size(60, 31);
			this.Button_Minutes15.TabIndex = 0;
			this.Button_Minutes15.Text = "15";
			this.Button_Minutes15.UseVisualStyleBackColor = false;
			this.Button_Minutes15.Click += new System.EventHandler(this.Button_Minutes15_Click);
			// 
			// Button_Minutes30
			// 
			this.Button_Minutes30.BackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes30.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Button_Minutes30.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Button_Minutes30.FlatAppearance.BorderSize = 0;
			this.Button_Minutes30.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes30.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes30.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Button_Minutes30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button_Minutes30.ForeColor = System.Drawing.Color.White;
			this.Button_Minutes30.Location = new System.Drawing.Point(135, 8);
			this.Button_Minutes30.Margin = new System.Windows.Forms.Padding(25, 8, 25, 8);
			this.Button_Minutes30.Name = "Button_Minutes30";
			this.Button_Minutes30.Size = new System.Drawing.Size(60, 31);
			this.Button_Minutes30.TabIndex = 1;
			this.Button_Minutes30.Text = "30";
			this.Button_Minutes30.UseVisualStyleBackColor = false;
			this.Button_Minutes30.Click += new System.EventHandler(this.Button_Minutes30_Click);
			// 
			// Button_Minutes45
			// 
			this.Button_Minutes45.BackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes45.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Button_Minutes45.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Button_Minutes45.FlatAppearance.BorderSize = 0;
			this.Button_Minutes45.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes45.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes45.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Button_Minutes45.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button_Minutes45.ForeColor = System.Drawing.Color.White;
			this.Button_Minutes45.Location = new System.Drawing.Point(245, 8);
			this.Button_Minutes45.Margin = new System.Windows.Forms.Padding(25, 8, 25, 8);
			this.Button_Minutes45.Name = "Button_Minutes45";
			this.Button_Minutes45.Size = new System.Drawing.Size(60, 31);
			this.Button_Minutes45.TabIndex = 2;
			this.Button_Minutes45.Text = "45";
			this.Button_Minutes45.UseVisualStyleBackColor = false;
			this.Button_Minutes45.Click += new System.EventHandler(this.Button_Minutes45_Click);
			// 
			// Button_Minutes60
			// 
			this.Button_Minutes60.BackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes60.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Button_Minutes60.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Button_Minutes60.FlatAppearance.BorderSize = 0;
			this.Button_Minutes60.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes60.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes60.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes60.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Button_Minutes60.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button_Minutes60.ForeColor = System.Drawing.Color.White;
			this.Button_Minutes60.Location = new System.Drawing.Point(355, 8);
			this.Button_Minutes60.Margin = new System.Windows.Forms.Padding(25, 8, 25, 8);
			this.Button_Minutes60.Name = "Button_Minutes60";
			this.Button_Minutes60.Size = new System.Drawing.Size(60, 31);
			this.Button_Minutes60.TabIndex = 3;
			this.Button_Minutes60.Text = "60";
			this.Button_Minutes60.UseVisualStyleBackColor = false;
			this.Button_Minutes60.Click += new System.EventHandler(this.Button_Minutes60_Click);
			// 
			// Button_Minutes75
			// 
			this.Button_Minutes75.BackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes75.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Button_Minutes75.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Button_Minutes75.FlatAppearance.BorderSize = 0;
			this.Button_Minutes75.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes75.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes75.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes75.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Button_Minutes75.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button_Minutes75.ForeColor = System.Drawing.Color.White;
			this.Button_Minutes75.Location = new System.Drawing.Point(25, 55);
			this.Button_Minutes75.Margin = new System.Windows.Forms.Padding(25, 8, 25, 8);
			this.Button_Minutes75.Name = "Button_Minutes75";
			this.Button_Minutes75.Size = new System.Drawing.Size(60, 31);
			this.Button_Minutes75.TabIndex = 4;
			this.Button_Minutes75.Text = "75";
			this.Button_Minutes75.UseVisualStyleBackColor = false;
			this.Button_Minutes75.Click += new System.EventHandler(this.Button_Minutes75_Click);
			// 
			// Button_Minutes90
			// 
			this.Button_Minutes90.BackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes90.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Button_Minutes90.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Button_Minutes90.FlatAppearance.BorderSize = 0;
			this.Button_Minutes90.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes90.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes90.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes90.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Button_Minutes90.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button_Minutes90.ForeColor = System.Drawing.Color.White;
			this.Button_Minutes90.Location = new System.Drawing.Point(135, 55);
			this.Button_Minutes90.Margin = new System.Windows.Forms.Padding(25, 8, 25, 8);
			this.Button_Minutes90.Name = "Button_Minutes90";
			this.Button_Minutes90.Size = new System.Drawing.Size(60, 31);
			this.Button_Minutes90.TabIndex = 5;
			this.Button_Minutes90.Text = "90";
			this.Button_Minutes90.UseVisualStyleBackColor = false;
			this.Button_Minutes90.Click += new System.EventHandler(this.Button_Minutes90_Click);
			// 
			// Button_Minutes105
			// 
			this.Button_Minutes105.BackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes105.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Button_Minutes105.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Button_Minutes105.FlatAppearance.BorderSize = 0;
			this.Button_Minutes105.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes105.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes105.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes105.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Button_Minutes105.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button_Minutes105.ForeColor = System.Drawing.Color.White;
			this.Button_Minutes105.Location = new System.Drawing.Point(245, 55);
			this.Button_Minutes105.Margin = new System.Windows.Forms.Padding(25, 8, 25, 8);
			this.Button_Minutes105.Name = "Button_Minutes105";
			this.Button_Minutes105.Size = new System.Drawing.Size(60, 31);
			this.Button_Minutes105.TabIndex = 6;
			this.Button_Minutes105.Text = "105";
			this.Button_Minutes105.UseVisualStyleBackColor = false;
			this.Button_Minutes105.Click += new System.EventHandler(this.Button_Minutes105_Click);
			// 
			// Button_Minutes120
			// 
			this.Button_Minutes120.BackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes120.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Button_Minutes120.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Button_Minutes120.FlatAppearance.BorderSize = 0;
			this.Button_Minutes120.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes120.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes120.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.Button_Minutes120.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Button_Minutes120.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button_Minutes120.ForeColor = System.Drawing.Color.White;
			this.Button_Minutes120.Location = new System.Drawing.Point(355, 55);
			this.Button_Minutes120.Margin = new System.Windows.Forms.Padding(25, 8, 25, 8);
			this.Button_Minutes120.Name = "Button_Minutes120";
			this.Button_Minutes120.Size = new System.Drawing.Size(60, 31);
			this.Button_Minutes120.TabIndex = 7;
			this.Button_Minutes120.Text = "120";
			this.Button_Minutes120.UseVisualStyleBackColor = false;
			this.Button_Minutes120.Click += new System.EventHandler(this.Button_Minutes120_Click);
			// 
			// Button_Reject
			// 
			this.Button_Reject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.Button_Reject.BackColor = System.Drawing.Color.FromArgb(203, 69, 19);
			this.TableLayoutPanel_Main.SetColumnSpan(this.Button_Reject, 2);
			this.Button_Reject.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Button_Reject.FlatAppearance.BorderSize = 0;
			this.Button_Reject.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(203, 69, 19);
			this.Button_Reject.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(203, 69, 19);
			this.Button_Reject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Button_Reject.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button_Reject.ForeColor = System.Drawing.Color.White;
			this.Button_Reject.Location = new System.Drawing.Point(51, 700);
			this.Button_Reject.Margin = new System.Windows.Forms.Padding(4);
			this.Button_Reject.Name = "Button_Reject";
			this.Button_Reject.Size = new System.Drawing.Size(120, 42);
			this.Button_Reject.TabIndex = 5;
			this.Button_Reject.Text = "REJECT";
			this.Button_Reject.UseVisualStyleBackColor = false;
			this.Button_Reject.Visible = false;
			this.Button_Reject.Click += new System.EventHandler(this.Button_Reject_Click);
			// 
			// Button_Print
			// 
			this.Button_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.Button_Print.BackColor = System.Drawing.Color.White;
			this.TableLayoutPanel_Main.SetColumnSpan(this.Button_Print, 2);
			this.Button_Print.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button_Print.Location = new System.Drawing.Point(274, 700);
			this.Button_Print.Margin = new System.Windows.Forms.Padding(4);
			this.Button_Print.Name = "Button_Print";
			this.Button_Print.Size = new System.Drawing.Size(120, 42);
			this.Button_Print.TabIndex = 2;
			this.Button_Print.Text = "Print";
			this.Button_Print.UseVisualStyleBackColor = false;
			this.Button_Print.Visible = false;
			this.Button_Print.Click += new System.EventHandler(this.Button_Print_Click);
			// 
			// WebBrowser_PrintView
			// 
			this.TableLayoutPanel_Main.SetColumnSpan(this.WebBrowser_PrintView, 4);
			this.WebBrowser_PrintView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WebBrowser_PrintView.Location = new System.Drawing.Point(3, 43);
			this.WebBrowser_PrintView.MinimumSize = new System.Drawing.Size(20, 20);
			this.WebBrowser_PrintView.Name = "WebBrowser_PrintView";
			this.WebBrowser_PrintView.Size = new System.Drawing.Size(440, 550);
			this.WebBrowser_PrintView.TabIndex = 9;
			this.WebBrowser_PrintView.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowser_PrintView_DocumentCompleted);
			// 
			// Dialog_PrintView_ASAPOrder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(0, 154, 205);
			this.ClientSize = new System.Drawing.Size(450, 750);
			this.Controls.Add(this.TableLayoutPanel_Main);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
			this.ForeColor = System.Drawing.Color.FromArgb(5, 94, 182);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "Dialog_PrintView_ASAPOrder";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Accept Order";
			this.Load += new System.EventHandler(this.Dialog_PrintView_ASAPOrder_Load);
			this.TableLayoutPanel_Main.ResumeLayout(false);
			this.Panel_Header.ResumeLayout(false);
			this.TableLayoutPanel_TimeButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Drives a served page as a browser does: GET it, then post back its hidden and text fields
	/// with the changed ones. The first use starts the program through ./start.
	/// </summary>
	public class Browser
	{
		static readonly Lazy<int> Started = new Lazy<int>(Start);
		readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
		readonly string url;
		public string Html;
		public HttpStatusCode Status;

		public Browser(string path)
		{
			Assert.Equal(0, Started.Value);
			this.url = "http://127.0.0.1:8080" + path;
			this.Html = this.Send(this.client.GetAsync(this.url));
		}

		static int Start()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(root, "start")))
				root = Path.GetDirectoryName(root.TrimEnd('/'));
			Process start = Process.Start("bash", Path.Combine(root, "start"));
			start.WaitForExit();
			return start.ExitCode;
		}

		string Send(System.Threading.Tasks.Task<HttpResponseMessage> request)
		{
			HttpResponseMessage response = request.Result;
			this.Status = response.StatusCode;
			return response.Content.ReadAsStringAsync().Result;
		}

		/// <summary>The name and value of each hidden and text input, as a browser posts them.</summary>
		public Dictionary<string, string> Fields()
		{
			Dictionary<string, string> form = new Dictionary<string, string>();
			foreach (Match input in Regex.Matches(this.Html, "<input([^>]*)>"))
			{
				Dictionary<string, string> attributes = new Dictionary<string, string>();
				foreach (Match attribute in Regex.Matches(input.Groups[1].Value, "(\\w+)=\"([^\"]*)\""))
					attributes[attribute.Groups[1].Value] = HttpUtility.HtmlDecode(attribute.Groups[2].Value);
				string type;
				if (attributes.ContainsKey("name") && attributes.TryGetValue("type", out type) && (type == "hidden" || type == "text"))
					form[attributes["name"]] = attributes.ContainsKey("value") ? attributes["value"] : "";
			}
			return form;
		}

		/// <summary>Posts back with __EVENTTARGET set to target and the given name=value fields.</summary>
		public Browser Post(string target, params string[] fields)
		{
			Dictionary<string, string> form = this.Fields();
			form["__EVENTTARGET"] = target;
			foreach (string field in fields)
				form[field.Substring(0, field.IndexOf('='))] = field.Substring(field.IndexOf('=') + 1);
			this.Html = this.Send(this.client.PostAsync(this.url, new FormUrlEncodedContent(form)));
			return this;
		}

		/// <summary>The value and text of each option of the select named name.</summary>
		public List<string> Options(string name)
		{
			List<string> options = new List<string>();
			string select = Regex.Match(this.Html, "<select name=\"" + Regex.Escape(name) + "\".*?</select>", RegexOptions.Singleline).Value;
			foreach (Match option in Regex.Matches(select, "value=\"([^\"]*)\">([^<]*)<"))
				options.Add(option.Groups[1].Value + " " + HttpUtility.HtmlDecode(option.Groups[2].Value));
			return options;
		}


		/// <summary>
		/// The rows of the table with this id, each as its cells' text (an input's value in place of
		/// the input) joined by "|".
		/// </summary>
		public List<string> Rows(string id)
		{
			List<string> rows = new List<string>();
			string table = Regex.Match(this.Html, "<table[^>]* id=\"" + id + "\".*?</table>", RegexOptions.Singleline).Value;
			foreach (Match row in Regex.Matches(table, "<tr>(.*?)</tr>", RegexOptions.Singleline))
			{
				List<string> cells = new List<string>();
				foreach (Match cell in Regex.Matches(row.Groups[1].Value, "<td>(.*?)</td>", RegexOptions.Singleline))
					cells.Add(HttpUtility.HtmlDecode(Regex.Replace(cell.Groups[1].Value, "<input[^>]* value=\"([^\"]*)\"[^>]*>|<[^>]*>", "$1")));
				rows.Add(string.Join("|", cells));
			}
			return rows;
		}
	}
}

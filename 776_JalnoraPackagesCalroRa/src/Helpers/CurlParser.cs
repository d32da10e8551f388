/*
 * Turns a curl command line into properties that describe the HTTP request: URL, method, headers,
 * form variables or JSON body, credentials and upload file. FromString removes line breaks and
 * backslashes, then splits the text into tokens. It walks the tokens and hands each one to the
 * handler whose predicate in actions matches it. Each handler reads the values that follow its
 * flag, fills in the shared parser, and returns the index of the last token it used so that the
 * walk moves past that token. The handlers for data and upload change the method only while it is
 * still GET, so the position of -X among the flags decides the final method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Jalnora.Packages.CalroRa.Helpers
{
	/// <summary>
	/// Sets its fields only through FromString. HttpMethod starts as GET, and the data and upload
	/// handlers switch it away from GET.
	/// </summary>
	internal class CurlParser
	{
		public string Url { get; set; }
		public string HttpMethod { get; set; } = "GET";
		public Dictionary<string, string> Variables { get; set; } = new Dictionary<string, string>();
		public Dictionary<string, string> Headers { get; set; } = new Dictionary<string, string>();
		public string AuthRealm { get; set; }
		public string AuthMethod { get; set; } = "HttpAuthenticationType.Basic";
		public string AuthUser { get; set; }
		public string AuthPassword { get; set; }
		public string ProxyUser { get; set; }
		public string ProxyPassword { get; set; }
		public string File { get; set; }
		public string Body { get; set; }
		public string Source { get; set; }
		/// <summary>
		/// True when either part of the credentials is present, so a token like "user:" that
		/// AddAuthentication rejects leaves this false.
		/// </summary>
		public bool HasAuth => !String.IsNullOrEmpty(AuthUser) || !String.IsNullOrEmpty(AuthPassword);
		public bool HasProxy => !String.IsNullOrEmpty(ProxyUser) || !String.IsNullOrEmpty(ProxyPassword);
		public bool HasFile => !String.IsNullOrEmpty(File);
		public bool HasBody => !String.IsNullOrEmpty(Body);

		/// <summary>
		/// Maps a token predicate to the handler for that flag. FromString uses the first key it
		/// finds that matches during enumeration. A bare token that is an absolute URI, is one
		/// after quotes are removed, or contains "$" counts as a URL even without --url.
		/// </summary>
		private static readonly Dictionary<Func<string, bool>, Func<CurlParser, List<string>, int, int>> actions = new Dictionary<Func<string, bool>, Func<CurlParser, List<string>, int, int>> {
			{w => w.Equals("--url", StringComparison.OrdinalIgnoreCase) || Uri.IsWellFormedUriString(w, UriKind.Absolute) || Uri.IsWellFormedUriString(Sanitize(w), UriKind.Absolute) || IsPlaceholderUrl(w), (curl,tokens, i) => AddUrl(curl, tokens, i)},
			{w => w.StartsWith("-X", StringComparison.InvariantCulture) || w.Equals("--request", StringComparison.InvariantCulture), (curl,tokens,i) => AddHttpMethod(curl, tokens, i) },
			{w => w.Equals("-d", StringComparison.InvariantCulture) || w.StartsWith("--data", StringComparison.InvariantCulture), (curl, tokens, i) => AddData(curl, tokens, i) },
			{w => w.Equals("-F", StringComparison.InvariantCulture) || w.StartsWith("--form", StringComparison.InvariantCulture), (curl, tokens, i) => AddData(curl, tokens, i) },
			{w => w.Equals("-H", StringComparison.InvariantCulture) || w.StartsWith("--header", StringComparison.InvariantCulture), (curl, tokens, i) => AddHeader(curl, tokens, i) },
			{w => w.Equals("-u", StringComparison.InvariantCulture) || w.Equals("--user", StringComparison.InvariantCulture), (curl, tokens, i) => AddAuthentication(curl, tokens, i) },
			{w => w.Equals("-U", StringComparison.InvariantCulture) || w.Equals("--proxy-user", StringComparison.InvariantCulture), (curl, tokens, i) => AddProxyUser(curl, tokens, i) },
			{w => w.Equals("-T", StringComparison.InvariantCulture) || w.Equals("--upload-file", StringComparison.InvariantCulture), (curl, tokens, i) => AddUploadFile(curl, tokens, i) }
		};

		/// <summary>
		/// With --url the value is the next token and a missing value throws. Otherwise the flag
		/// token is itself the URL. The raw token is checked, but the value stored is the sanitized
		/// one.
		/// </summary>
		private static int AddUrl(CurlParser curl, List<string> tokens, int i)
		{
			if (tokens[i].Equals("--url", StringComparison.OrdinalIgnoreCase))
			{
				i++;
				if (i >= tokens.Count)
				{
					throw new ArgumentException("URL argument expected after URL flag, but none found.");
				}
			}
			string url = tokens[i];
			if (!Uri.IsWellFormedUriString(url, UriKind.Absolute) && !IsPlaceholderUrl(url))
			{
				throw new ArgumentException("Invalid URL format.");
			}
			curl.Url = Sanitize(url);
			return i;
		}
		/// <summary>
		/// Any "$" marks a templated URL, and such a URL passes even though it is not a valid
		/// absolute URI.
		/// </summary>
		private static bool IsPlaceholderUrl(string input)
		{
			return input.Contains("$");
		}
		private static int AddHttpMethod(CurlParser curl, List<string> tokens, int i)
		{
			string current = tokens[i];
			if (current.StartsWith("-X", StringComparison.InvariantCulture) || current.Equals("--request", StringComparison.InvariantCulture))
			{
				// Takes the attached form "-XPOST" as "POST". A bare "-X" or "--request" takes the
				// next token instead. Both are uppercased, so "-X put" gives "PUT".
				if (current.StartsWith("-X", StringComparison.InvariantCulture) && current.Length != 2)
				{
					curl.HttpMethod = Sanitize(current.Substring(2), true);
				}
				else
				{
					i++;
					curl.HttpMethod = Sanitize(tokens[i], true);
				}
			}
			return i;
		}
		/// <summary>
		/// Uses the next token. IsValidJson takes data by ref and removes any enclosing single
		/// quotes, so form parsing sees the text without them.
		/// </summary>
		private static int AddData(CurlParser curl, List<string> tokens, int i)
		{
			i++;
			string data = tokens[i];

			if (IsValidJson(ref data))
			{
				// Puts back single quotes around the JSON that IsValidJson removed.
				curl.Body = $"'{data}'";
			}
			else
			{
				// Example: 'a=1&b=2' becomes a→1 and b→2. Pairs like "a=" or "a=b=c" do not split
				// into exactly two parts and are dropped. A repeated name keeps its last value.
				string[] formdata = data.Split(new string[] { "&" }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string item in formdata)
				{
					string[] variable = item.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
					if (variable.Length == 2)
					{
						curl.Variables[Sanitize(variable[0])] = Sanitize(variable[1]);
					}
				}
			}

			// Only a method that is still GET changes, so "-X PUT" placed earlier is kept. A -X
			// that comes later overrides POST.
			if (curl.HttpMethod == "GET")
			{
				curl.HttpMethod = "POST";
			}

			return i;
		}

		private static int AddHeader(CurlParser curl, List<string> tokens, int i)
		{
			i++;
			// The value is split on every colon. "Host: x:80" gives three parts, and that header
			// is dropped.
			string[] headerVariable = tokens[i].Replace("\"", String.Empty).Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
			if (headerVariable.Length == 2)
			{
				curl.Headers[Sanitize(headerVariable[0])] = Sanitize(headerVariable[1]);
			}
			return i;
		}
		private static int AddAuthentication(CurlParser curl, List<string> tokens, int i)
		{
			i++;
			// "user:pass" sets both fields. A missing part or an extra colon gives a length other
			// than 2, and the token is consumed but ignored.
			string[] credentials = tokens[i].Replace("\"", String.Empty).Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
			if (credentials.Length == 2)
			{
				curl.AuthUser = Sanitize(credentials[0]);
				curl.AuthPassword = Sanitize(credentials[1]);
			}
			return i;
		}
		private static int AddProxyUser(CurlParser curl, List<string> tokens, int i)
		{
			i++;
			string[] credentials = tokens[i].Replace("\"", String.Empty).Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
			if (credentials.Length == 2)
			{
				curl.ProxyUser = Sanitize(credentials[0]);
				curl.ProxyPassword = Sanitize(credentials[1]);
			}
			return i;
		}

		private static int AddUploadFile(CurlParser curl, List<string> tokens, int i)
		{
			i++;
			// When no method has been set yet, an upload implies PUT. An earlier -d would already
			// have set POST, and that stays.
			curl.File = Sanitize(tokens[i]);
			if (curl.HttpMethod == "GET")
			{
				curl.HttpMethod = "PUT";
			}
			return i;
		}

		private const string URL_REGEX = @"(https?://)?(www.)?[-a-zA-Z0-9@:%.+~#=]{1,256}(:0-9)?.[a-zA-Z0-9()]{1,6}\b([-a-zA-Z0-9()@:%+.~#?&//=]*)";
		public static CurlParser FromString(string source)
		{
			CurlParser parser = new CurlParser();
			Regex regexPattern = new Regex(URL_REGEX);

			// Removes line-continuation backslashes and newlines so that a command spread over
			// several lines becomes one line of tokens.
			source = source.Replace(Environment.NewLine, String.Empty);
			source = source.Replace("\\", String.Empty);
			parser.Source = source;
			// A token is a run of non-space, non-quote characters or a whole double- or
			// single-quoted string with its quotes. The quotes are kept here and removed later by
			// Sanitize.
			List<string> tokens = Regex.Matches(source, @"[^\s""']+|""([^""]*)""|'([^']*)'").Cast<Match>().Select(m => m.Value).ToList<string>();

			if (!tokens[0].Equals("curl", StringComparison.OrdinalIgnoreCase))
			{
				throw new Exception("Source must include the curl command.");
			}
			// Tokens that match no predicate are skipped. A handler sets i to its last consumed
			// token, and the loop's i++ moves to the next flag.
			for (int i = 0; i < tokens.Count; i++)
			{
				string word = tokens[i];
				if (!word.Equals("curl", StringComparison.InvariantCultureIgnoreCase))
				{
					foreach (Func<string, bool> option in actions.Keys)
					{
						if (option.Invoke(word))
						{
							i = actions[option].Invoke(parser, tokens, i);
							break;
						}
					}
				}
			}
			return parser;
		}

		/// <summary>
		/// Removes every double and single quote, including quotes inside the value, then trims. It
		/// uppercases only for the HTTP method.
		/// </summary>
		private static string Sanitize(string source, bool upper = false)
		{
			//Remove any other extra character that is not in the url/value
			source = source.Replace("\"", String.Empty);
			source = source.Replace("'", String.Empty);

			if (upper)
			{
				source = source.ToUpper();
			}

			return source.Trim();
		}

		/// <summary>
		/// Returns true for objects, arrays, numbers and literals. A bare JSON string returns false
		/// so that it goes through form parsing. An empty input throws at index 0, and the empty
		/// catch turns that into false.
		/// </summary>
		private static bool IsValidJson(ref string jsonSource)
		{
			try
			{
				char quote = char.Parse("'");
				if (jsonSource[0] == quote && jsonSource[jsonSource.Length - 1] == quote)
				{
					jsonSource = jsonSource.Substring(1, jsonSource.Length - 2);
				}

				JToken json = JToken.Parse(jsonSource, new JsonLoadSettings
				{
					CommentHandling = CommentHandling.Load,
					LineInfoHandling = LineInfoHandling.Load
				});
				return !(json.Type == JTokenType.String);
			}
			catch
			{
			}
			return false;
		}
	}
}

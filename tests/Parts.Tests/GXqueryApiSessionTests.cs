using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.GXquery.API;
using Xunit;

namespace Parts.Tests
{
	public class GXqueryApiSessionTests
	{
		/// <summary>A query server on loopback: answers each service path with the text given for it and records each request.</summary>
		sealed class QueryServer : IDisposable
		{
			readonly HttpListener listener = new HttpListener();
			public readonly Dictionary<string, string> Answers = new Dictionary<string, string>();
			public readonly List<string[]> Requests = new List<string[]>(); // path, method, body, Authorization
			public int Status = 200;
			public readonly int Port = FreePort();

			public QueryServer()
			{
				listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
				listener.Start();
				new Thread(Serve) { IsBackground = true }.Start();
			}

			void Serve()
			{
				try
				{
					while (true)
					{
						HttpListenerContext c = listener.GetContext();
						string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
						string path = c.Request.Url.AbsolutePath;
						lock (Requests)
							Requests.Add(new[] { path, c.Request.HttpMethod, body, c.Request.Headers["Authorization"] });
						string service = path.Substring(path.LastIndexOf('/') + 1);
						byte[] answer = Encoding.UTF8.GetBytes(Answers.ContainsKey(service) ? Answers[service] : "{}");
						c.Response.StatusCode = Status;
						c.Response.ContentType = "application/json";
						c.Response.OutputStream.Write(answer, 0, answer.Length);
						c.Response.Close();
					}
				}
				catch (Exception) { } // listener stopped
			}

			public void Dispose() { listener.Stop(); }
		}

		/// <summary>A free loopback port of at most 4 digits: the API's ConnectionSDT keeps its port as a 4-digit number.</summary>
		static int FreePort()
		{
			for (int port = 5000 + (Environment.TickCount & 0xFFF); ; port = port % 9999 + 1)
			{
				TcpListener probe = new TcpListener(IPAddress.Loopback, port);
				try { probe.Start(); probe.Stop(); return port; }
				catch (SocketException) { }
			}
		}

		static SdtGXquerySDT Settings(IGxContext context, int port)
		{
			SdtGXquerySDT settings = new SdtGXquerySDT(context);
			settings.gxTpr_Connection.gxTpr_Host = "127.0.0.1";
			settings.gxTpr_Connection.gxTpr_Port = (short)port;
			settings.gxTpr_Connection.gxTpr_Baseurl = "gxquery";
			return settings;
		}

		static string StartSessionAnswer(IGxContext context)
		{
			SdtGXquery_StartSession_Output output = new SdtGXquery_StartSession_Output(context);
			output.gxTpr_Gxquerysessiontoken = "tok-1";
			output.gxTpr_Gxquerycontext.gxTpr_Apppath = "/kb/app";
			output.gxTpr_Gxquerycontext.gxTpr_Sessionid = "S-42";
			return output.ToJSonString(false);
		}

		static SdtSessionSDT Start(IGxContext context, QueryServer server, out IGxCollection errors)
		{
			server.Answers["gxquery_startsessionservice"] = StartSessionAnswer(context);
			SdtSessionSDT session;
			new startsession(context).execute(Settings(context, server.Port), "Sales", "ana", "pw1", out errors, out session);
			return session;
		}

		[Fact]
		public void StartSessionSavesTokenAndContextFromTheServer()
		{
			IGxContext context = new GxContext();
			using (QueryServer server = new QueryServer())
			{
				IGxCollection errors;
				SdtSessionSDT session = Start(context, server, out errors);

				Assert.Equal(0, errors.Count);
				Assert.Equal("tok-1", session.gxTpr_Sessiontoken);
				Assert.Equal("S-42", session.gxTpr_Sessioncontext.gxTpr_Sessionid);
				Assert.Equal(server.Port, session.gxTpr_Connection.gxTpr_Port);
				string[] request = server.Requests[0];
				Assert.Equal("/gxquery/rest/gxquery_startsessionservice", request[0]);
				Assert.Equal("POST", request[1]);
				Assert.Equal("{\"RepositoryName\":\"Sales\",\"UserName\":\"ana\",\"Password\":\"pw1\"}", request[2]);
				Assert.Null(request[3]);
			}
		}

		[Fact]
		public void QueriesAreListedAndOneIsExecutedWithItsParameters()
		{
			IGxContext context = new GxContext();
			using (QueryServer server = new QueryServer())
			{
				IGxCollection errors;
				SdtSessionSDT session = Start(context, server, out errors);
				SdtGXquery_GetQueries_Output listed = new SdtGXquery_GetQueries_Output(context);
				SdtQuerySDT sales = new SdtQuerySDT(context);
				sales.gxTpr_Name = "SalesByMonth";
				listed.gxTpr_Queries.Add(sales, 0);
				server.Answers["gxquery_getqueriesservice"] = listed.ToJSonString(false);
				SdtGXquery_ExecuteQuery_Output executed = new SdtGXquery_ExecuteQuery_Output(context);
				executed.gxTpr_Gxqueryexecutequeryresult.gxTpr_Getdefaultoutput = "<table>3</table>";
				server.Answers["gxquery_executequeryservice"] = executed.ToJSonString(false);

				IGxCollection queries;
				new getqueries(context).execute(session, "AllQueries", out errors, out queries);
				Assert.Equal(1, queries.Count);
				SdtQuerySDT query = (SdtQuerySDT)queries.Item(1);
				Assert.Equal("SalesByMonth", query.gxTpr_Name);
				Assert.Same(session, query.gxTpr_Session);

				IGxCollection parameters = new GxObjectCollection(context, "RuntimeParameterSDT", "Knowledgebase", "SdtRuntimeParameterSDT", "Jalnora.GXquery.API");
				SdtRuntimeParameterSDT month = new SdtRuntimeParameterSDT(context);
				month.gxTpr_Name = "Month";
				month.gxTpr_Value = "3";
				parameters.Add(month, 0);
				IGxCollection options = new GxObjectCollection(context, "ExecuteQueryServiceOptionSDT", "Knowledgebase", "SdtExecuteQueryServiceOptionSDT", "Jalnora.GXquery.API");
				string result;
				new executequery(context).execute(query, parameters, "", options, out errors, out result);

				Assert.Equal(0, errors.Count);
				Assert.Contains("\"GetDefaultOutput\":\"<table>3</table>\"", result);
				string[] request = server.Requests[2];
				Assert.Equal("/gxquery/rest/gxquery_executequeryservice", request[0]);
				Assert.Equal("OAuth tok-1", request[3]);
				Assert.Contains("\"QueryName\":\"SalesByMonth\"", request[2]);
				Assert.Contains("\"RuntimeParameters\":[{\"Name\":\"Month\",\"Value\":\"3\"}]", request[2]);
				Assert.Contains("\"SessionId\":\"S-42\"", request[2]);
			}
		}

		[Fact]
		public void ServerErrorsAndAnUnreachableServerBecomeErrorSdts()
		{
			IGxContext context = new GxContext();
			IGxCollection errors;
			SdtSessionSDT session;
			using (QueryServer server = new QueryServer())
			{
				server.Status = 500;
				session = Start(context, server, out errors);
				Assert.Equal(500, ((SdtErrorSDT)errors.Item(1)).gxTpr_Code);
				Assert.Equal("", session.gxTpr_Sessiontoken);
			}
			new startsession(context).execute(Settings(context, FreePort()), "Sales", "ana", "pw1", out errors, out session);
			Assert.Equal(1, errors.Count);
			Assert.Equal(1, ((SdtErrorSDT)errors.Item(1)).gxTpr_Code);
			Assert.NotEqual("", ((SdtErrorSDT)errors.Item(1)).gxTpr_Message);
		}

		[Fact]
		public void TheWebSessionKeepsTokenAndContextUnderTheirOwnKeys()
		{
			IGxContext context = new GxContext();
			using (QueryServer server = new QueryServer())
			{
				IGxCollection errors;
				SdtSessionSDT session = Start(context, server, out errors);
				// getmetadatas, setmetadata and endsession call it with the live session
				new checksessioncontext(context).execute(ref session);
				Assert.Equal("tok-1", new getwebsessionvalue(context).executeUdp("GXquerySessionToken"));
				Assert.Contains("S-42", new getwebsessionvalue(context).executeUdp("GXquerySessionContext"));
			}
		}

		[Fact]
		public void AnEndedSessionSendsNoTokenAndIsReportedInvalid()
		{
			IGxContext context = new GxContext();
			using (QueryServer server = new QueryServer())
			{
				IGxCollection errors;
				SdtSessionSDT session = Start(context, server, out errors);
				SdtGXquery_IsValidSession_Output valid = new SdtGXquery_IsValidSession_Output(context);
				valid.gxTpr_Isvalid = true;
				server.Answers["gxquery_isvalidsessionservice"] = valid.ToJSonString(false);
				bool isValid;
				new isvalidsession(context).execute(session, out errors, out isValid);
				Assert.True(isValid);

				new endsession(context).execute(session, out errors);
				Assert.Equal("", session.gxTpr_Sessiontoken);
				Assert.Equal("", session.gxTpr_Sessioncontext.gxTpr_Sessionid);
				server.Answers["gxquery_isvalidsessionservice"] = new SdtGXquery_IsValidSession_Output(context).ToJSonString(false);
				new isvalidsession(context).execute(session, out errors, out isValid);
				Assert.False(isValid);
				string[] last = server.Requests[server.Requests.Count - 1];
				Assert.Equal("OAuth", last[3].Trim());
				Assert.DoesNotContain("S-42", last[2]);
			}
		}
	}
}

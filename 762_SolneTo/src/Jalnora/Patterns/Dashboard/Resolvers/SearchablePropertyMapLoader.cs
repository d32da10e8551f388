/*
 * Supplies a fixed table of string-to-string pairs to callers that look values up by key. The
 * table is rebuilt from literals on each request, and the loader keeps no state between calls. Any
 * instance can produce it because the constructor does nothing.
 */
using System.Collections.Generic;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
	/// <summary>
	/// Holds no fields, so every instance returns an equal table and instances can be created or
	/// discarded freely.
	/// </summary>
	public class SearchablePropertyMapLoader
	{
		/// <summary>
		/// NoInlining keeps GetMapping as its own call frame, so callers always enter this method
		/// rather than having the literal table folded into their own code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal Dictionary<string, string> GetMapping()
		{
			// Allocates a fresh Dictionary on each call, so a caller may add, remove or overwrite
			// entries without changing what later calls return. The collection initializer calls
			// Add once per pair, 49 pairs in all. A repeated key would make Add throw
			// ArgumentException on every call. The default comparer matches keys by exact ordinal
			// text, so a key differing only in letter case is not found.
			return new Dictionary<string, string> {
				        { "32x0c360ebeac444a96a4b0986d12fddb", "16x0jZlyCRbU8mq9w0P" },
				        { "033q45580072a09a6340db5575031ade", "37f4f5r9Oth90mQ5A" },
				        { "34y519c9d44a034d6bceb170c622c0b2", "0RhHEZcvCsWYra3XX" },
				        { "47281c9a80f54187aa8a481d72cdcbe4", "35mp53JdksCrNkU0C" },
				        { "c4y85630c56b41ecb6adc5c095a647ca", "46x4VdJIDouXU9uAy" },
				        { "e411z611b6b44fba847f4b0fd407a520", "60k94sYZ2Qt5VpKy1" },
				        { "741c32cbf4474702ba5c1b52ad607e7c", "72578n51lTAiClZ71" },
				        { "641c0p6b52dc0d7448a58d833082e26d", "b30paqDRcs5fhIRAK" },
				        { "o07oyd00a52b04f405c8bfd3d7919c57", "7304025U71UeQSpwo" },
				        { "j0fcb190b343i184937ba99cc7c297bd", "33qj21F84O6oM2Ocx" },
				        { "vWw1f180gI42ya80bb1d11c8677b43c3", "rLbKudh7n998x37I" },
				        { "313e7J0k30bJ41q6I29cc59b6dCa4e68", "HqaZCL7TZvI10af529" },
				        { "f0AkOJ8c2cv70j65fh894cU7a2gla7c0", "SHHUM026Vg409x59bi" },
				        { "I081L76940NC200nI2c54s656f876d34", "2bbx0rDncGiDfP1HF" },
				        { "8A913Wwb5e1A09e84812Lhj357lg2cb4", "oJmMnVIISEX7yY6c" },
				        { "bK8RNmbcP2axL71h411a1352u117hg95", "07543tiyhTsEK7J33" },
				        { "uNu4J2n58NVd3ff98b0f8NAbF4c67723", "1461Ex5RUO8q2U76W" },
				        { "2B1a69s007Esrfg3A6Dgc6e41B245f11", "DXxmQXeLPQUdcRB90" },
				        { "e68d4Dhdk765Zfbaj80e8752OdZb1f10", "ff5u4a6e2pipMgb44" },
				        { "D497E63Bjz88YJcgk42c4b067a7gi68b", "gj780o82kvMaB7m57" },
				        { "Z12e44963CdfjBec1c8x9Cud1f6d21e0", "zY9OrUU43AldaNix160W" },
				        { "f24Dq4401Nb814w78713Ed18W7b21E5a", "rObmSU3o7ZoyGw983" },
				        { "h366v55f350dmP5h10w02cGP39xfqb34", "kkK719I4qFB6cnK4g" },
				        { "r399242cc1740P4851o5067w19681A76", "UKCkRavwGYNCKDCd9" },
				        { "994x4vC162ac4x4449F9a1a1E99688cB", "FyV9iC3prUSuQNzx4" },
				        { "A295XB87e97c3b0apIWj34U6O3f0dtbc", "7ib9VI3RQxl32lwO6" },
				        { "149f86i8nI0ex09i4s3v1r8805a47f30", "23dQB3llZGfB9b643" },
				        { "C1e2516D8xTee0Ija4rT21E6u62e654a", "xIj2svP3DGN0Ryy79" },
				        { "ca85q8d53a8f26v390VFj2dw9yd83fd1", "5Hc53X4p3yGeq2eVE" },
				        { "bCb686edfe24gA7c6R00e20GH0iX7412", "u7gl2TCbvZsT1mLge" },
				        { "03KxG0714bEU44YSse89ED682Daaf0de", "rxq1MIjc451E6ZI14" },
				        { "a5B16b5F5si3nnsVe4b89299j56ef969", "60012iGlqepvN161s" },
				        { "j712dVs69jr9aLh2g26e0Gjj05c98fc9", "21WN88Ipz7bYF611c" },
				        { "0Xvx2389330478mm1e02df4T084YOg76", "1k2vKmNNQP155vH17" },
				        { "Lo3U70Jfs7a2H015Zr7f64HO0a4d2w3c", "XVWIMJrQreww8QK58" },
				        { "U73256d6Cw3c8nLx06m07f8p0k8vw1a9", "scEAfLC6D1h9Wqe62" },
				        { "1I7e4nh475eb2b23149301bzc431I27b", "Z6uI1wxW1XV3J7F21" },
				        { "re40O38a60GNko0505c07A85rE056503", "IZ9aVcNWbNDm0px95" },
				        { "QAcEb20Oe7bE5B0F3IqC782S46213p8b", "S60z32x2rCNn2FmWL" },
				        { "15X9f44jk1m5647f900v4bX272e677e5", "bEjm61LDmHel8NDcU" },
				        { "NhC2L53p9ffcv256aU616PL0fg7c41f0", "sp0UaC98osf6tBbKU" },
				        { "7CT7l927B414PWyqSc5efpybk3c11mWh", "B8kRRKGUZ0Fzffg97" },
				        { "p1t09e099i4RM413v4w1yn163660qe79", "Lk659ViJ62pCuZy52" },
				        { "m65QS2A4lxmh3f9951PbbUA3H64d2A3m", "O7c9gLSVRWp359978" },
				        { "Kj98k6aqXMq83F9f20E5Kw3ho5051z22", "DOW3yxD03t1liyaWp" },
				        { "7Azw772851Ef46x1vcWg8RTlCsnSwDUo", "sCTq38873VVKRVOk8" },
				        { "CUr5EQ170MfLIUjQH7h9eX2WV8F03P719", "rz8M6uSkNGQvPizG4" },
				        { "37b2Wjtj4j1CGI8d6j687f3W130eX7321", "t4l13z4wwhO2hEKRU" },
				        { "i2jKH2JRJm17HS1RCFG90WV73d03prP54", "QJrczIRQnVJTrNR09" },
				};
		}
		
		/// <summary>
		/// The empty constructor sets nothing up, so GetMapping needs no prior call or
		/// configuration before use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SearchablePropertyMapLoader()
		{
		}
	}
}

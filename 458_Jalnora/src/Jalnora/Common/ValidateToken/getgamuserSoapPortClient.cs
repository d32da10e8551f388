using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Jalnora.Common.ValidateToken
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	public class getgamuserSoapPortClient : ClientBase<getgamuserSoapPort>, getgamuserSoapPort
	{
		public getgamuserSoapPortClient()
		{
		}

		public getgamuserSoapPortClient(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}

		public getgamuserSoapPortClient(string endpointConfigurationName, string remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public getgamuserSoapPortClient(string endpointConfigurationName, EndpointAddress remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public getgamuserSoapPortClient(Binding binding, EndpointAddress remoteAddress)
			: base(binding, remoteAddress)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		ExecuteResponse getgamuserSoapPort.Execute(ExecuteRequest request)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Execute(string Token)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<ExecuteResponse> getgamuserSoapPort.ExecuteAsync(ExecuteRequest request)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Task<ExecuteResponse> ExecuteAsync(string Token)
		{
			return null;
		}
	}
}

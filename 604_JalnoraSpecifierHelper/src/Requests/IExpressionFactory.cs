namespace Jalnora.Specifier.Helper.Requests
{
	/// <summary>
	/// This interface is implemented by assemblies inspected after connectors loaded by Dyn Evolvers
	/// </summary>
	/// <remarks>
	/// Some Specifier requests used for expressions update, require a Dynamic providers to be used for additional data control 
	/// when generating parameters, functions and operands in useful expression operands.
	/// This interface expose those request to make it available for IDynServiceProviders 
	/// </remarks>
	public interface IExpressionFactory
	{

		/// <summary>
		/// Create a new query to allow all expression operands to be closed in the same group
		/// </summary>
		/// <param name="genId">The generator for that query</param>
		/// <remarks>Using this Interface each DynServiceProvider is responsible to generate queries for one generator Id</remarks>
		void InitializeNewQuery(int genId);

        /// <summary>
        /// modelId and expFlags give the context; the flags tell where the operand will appear in
        /// the parent expression.
        /// </summary>
        ExpressionOperand CreateExpressionOperandParm(int modelId, ExpressionFlags expFlags, string parm, ExpressionType expType);        
        ExpressionOperand CreateExpressionOperandConst(int modelId, ExpressionFlags expFlags, string parm, ExpressionType expType);
        ExpressionOp CreateExpressionOp(int modelId, ExpressionFlags expFlags, OperatorType op, Expression lExp, Expression rExp, ExpressionType expType);
        /// <summary>
        /// Returns false when the provider cannot express the function; retOperand is only
        /// meaningful after true.
        /// </summary>
        bool ProcessOperandFunction(int modelId, ExpressionFlags expFlags, string function, string parms, ExpressionType expType, out ExpressionOperand retOperand);
	}
}

using System;

namespace Jalnora.ReverseEngineering.Data.Runtime
{
	/// <summary>
	/// Comportamiento de listener para recepcion de los eventos enviados
	/// por este orden.
	/// StartActivity, UpdateObjectsQuantity, NotifyAboutObjects, StopActivity
	/// </summary>
	public interface IDBListener
	{
		/// <summary>
		/// Inicia la actividad registrada
		/// </summary>
		void StartActivity();

		/// <summary>
		/// Informa la cantidad de objetos que se procesaran.
		/// </summary>
		/// <param name="objsQty"></param>
		void UpdateObjectsQuantity(int objsQty);

		/// <summary>
		/// Manifiesta que el objeto de la lista ha sido procesado.
		/// </summary>
		/// <param name="message">Nombre de objeto procesado</param>
		void NotifyAboutObject(string message);

		/// <summary>
		/// Informa acerca del cierre de la accion ejecutada.
		/// </summary>
		void StopActivity();

		/// <summary>
		/// Envia un error de los eventos previamente capturados.
		/// </summary>
		/// <param name="errorMessage">Mensaje de error a enviar</param>
		void HandleError( string errorMessage );

		/// <summary>
		/// Envia un error de los eventos previamente capturados.
		/// </summary>
		/// <param name="errorMessage">Mensaje de error a enviar</param>
		/// <param name="innerException">Excepcion que se pone a disposicion</param>
		void HandleError( string errorMessage, Exception innerException );
	}
}

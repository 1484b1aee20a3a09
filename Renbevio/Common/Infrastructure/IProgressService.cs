/*
 * Progress indicator contract, switched by a flag or held open through a returned IDisposable.
 */
namespace Renbevio.Common.Infrastructure
{
	using System;

	public interface IProgressService
    {
		void Show(bool show);

	    void ShowNonModal(bool show);

		IDisposable Show();

	    IDisposable ShowNonModal();
	}
}

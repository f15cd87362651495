/*
 * Wraps the QuasaRo fiscal-legends facade for COM, sending AgregarComplemento calls to one wrapped
 * instance that Cerrar33 then hands a CFDI 3.3 voucher. The constructor calls
 * EmbeddedAssembly.Load and hooks assembly resolution before it builds that instance.
 */
#region

using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using QuasaRo.Complementos.Comprobante.LeyendasFiscales;
using QuasaRo.Cfdv32;
using QuasaRo.Cfdv33;

#endregion

namespace QuaviRix.Complementos.LeyendasFiscales {

 [Guid("7F3B5653-C3EA-4170-B670-E43A3F2BF45B")]
 [ProgId("QuaviRix.Complementos.LeyendasFiscales.FachadaLeyendasFiscales")]
 [ClassInterface(ClassInterfaceType.None)]
 [ComVisible(true)]
 public class FachadaLeyendasFiscales : IFachadaLeyendasFiscales {
  private QuasaRo.Complementos.Comprobante.LeyendasFiscales.FachadaLeyendasFiscales _fachada;

  /// <summary>
  /// Answers any assembly that the runtime cannot find by asking EmbeddedAssembly for it by its
  /// full name.
  /// </summary>
  private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args) {
   return EmbeddedAssembly.Get(args.Name);
  }

  public FachadaLeyendasFiscales() {
   EmbeddedAssembly.Load("QuaviRix.QuasaRo.dll", "QuasaRo.dll");
   AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
   AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

   CrearFachada();
  }

  /// <summary>
  /// This is non-inlined so that the QuasaRo type is resolved only when this method runs, after the
  /// handler is in place.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  private void CrearFachada() {
   _fachada = new QuasaRo.Complementos.Comprobante.LeyendasFiscales.FachadaLeyendasFiscales();
  }

  [ComVisible(true)]
  public void AgregarComplemento(string disposicionFiscal, string norma, string textoLeyenda) {
   _fachada.AgregarComplemento(disposicionFiscal, norma, textoLeyenda);
  }

  [ComVisible(true)]
  public void Cerrar33(QuasaRo.Cfdv33.Comprobante cfd) {
   _fachada.Cerrar33(cfd);
  }
 }
}

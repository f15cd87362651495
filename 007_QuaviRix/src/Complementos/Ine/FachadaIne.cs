/*
 * Exposes the QuasaRo INE complement facade to COM clients, forwarding every call to one wrapped
 * instance. The public constructor calls EmbeddedAssembly.Load and hooks assembly resolution
 * before it creates that instance. The internal constructor also keeps a CFDI 3.3 voucher for the
 * parameterless close.
 */
#region

using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using QuasaRo.Complementos.Comprobante.Ine;
using QuasaRo.Cfdv32;
using QuasaRo.Cfdv33;

#endregion

namespace QuaviRix.Complementos.Ine {

 [Guid("45369143-3732-41BF-A696-A620D310F8D1")]
 [ProgId("QuaviRix.Complementos.Ine.FachadaIne")]
 [ClassInterface(ClassInterfaceType.None)]  
 [ComVisible(true)]
 public class FachadaIne : IFachadaIne {
  private QuasaRo.Cfdv33.Comprobante _cfd;
  private QuasaRo.Complementos.Comprobante.Ine.FachadaIne _fachadaIne;

  /// <summary>
  /// This is kept out of line so that the JIT meets the QuasaRo type when it compiles this method
  /// at its call, which comes after the constructor has hooked resolution.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  private static QuasaRo.Complementos.Comprobante.Ine.FachadaIne CrearFachadaIne() {
   return new QuasaRo.Complementos.Comprobante.Ine.FachadaIne();
  }

  private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args) {
   return EmbeddedAssembly.Get(args.Name);
  }

  public FachadaIne() {
   EmbeddedAssembly.Load("QuaviRix.QuasaRo.dll", "QuasaRo.dll");
   // Removing the handler before adding it keeps a single subscription of the static handler,
   // however many instances are built.
   AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
   AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
   _fachadaIne = CrearFachadaIne();
  }

  /// <summary>
  /// This constructor does no assembly setup of its own; the voucher it stores is what the
  /// parameterless P03Cerrar closes.
  /// </summary>
  internal FachadaIne(QuasaRo.Cfdv33.Comprobante cfd) {
   _cfd = cfd;
   _fachadaIne = CrearFachadaIne();
  }

  [ComVisible(true)]
  public void P01Generales(string tipoProceso, string tipoComite, string tipoComiteEsp, string idContabilidad) {
   _fachadaIne.P01Generales(tipoProceso, tipoComite, tipoComiteEsp, idContabilidad);
  }

  [ComVisible(true)]
  public void P02AgregarEntidad(string claveEntidad, string ambito, string ambitoEspecifica, string lstContabilidad) {
   _fachadaIne.P02AgregarEntidad(claveEntidad, ambito, ambitoEspecifica, lstContabilidad);
  }

  [ComVisible(true)]
  public void P03Cerrar32(QuasaRo.Cfdv32.Comprobante cfd) {
   _fachadaIne.P03Cerrar(cfd);
  }

  [ComVisible(true)]
  public void P03Cerrar33(QuasaRo.Cfdv33.Comprobante cfd) {
   _fachadaIne.P03Cerrar(cfd);
  }

  [ComVisible(true)]
  public void P03Cerrar() {
   // Only the internal constructor sets _cfd, so on instances made by the public constructor this
   // check always throws.
   if (_cfd == null) {
    throw new Exception("El objeto comprobante no esta inicializado.");
   }
   if (_fachadaIne == null) {
    throw new Exception("El objeto fachadaIne no esta inicializado.");
   }

   _fachadaIne.P03Cerrar(_cfd);
  }
 }
}

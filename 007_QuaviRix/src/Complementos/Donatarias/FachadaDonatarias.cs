/*
 * Exposes to COM a class that, like the other complement wrappers, loads the embedded QuasaRo
 * assembly and attaches the resolver before building the inner FachadaDonatarias through a
 * non-inlined static factory. Its two methods pass the same three strings and a comprobante to the
 * inner AgregaComplementoDonataria.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using QuasaRo;
using QuasaRo.Complementos.Comprobante.Donatarias;

namespace QuaviRix.Complementos.Donatarias
{
    [Guid("75089658-256B-4108-9C36-833976F1E3C4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Complementos.Donatarias.FachadaDonatarias")]
    [ComVisible(true)]
    public class FachadaDonatarias : IFachadaDonatarias
    {
        private static Assembly CurrentDomain_AssemblyResolve(object sender
            , ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        private QuasaRo.Complementos.Comprobante.Donatarias.FachadaDonatarias _fachada;

        /// <summary>
        /// Static and non-inlined, so the QuasaRo type is compiled only here, after the constructor
        /// has attached the resolver.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static QuasaRo.Complementos.Comprobante.Donatarias.FachadaDonatarias CrearFachada()
        {
            return new QuasaRo.Complementos.Comprobante.Donatarias.FachadaDonatarias();
        }

        public FachadaDonatarias()
        {
            EmbeddedAssembly.Load("QuaviRix.QuasaRo.dll"
                , "QuasaRo.dll");

            AppDomain.CurrentDomain.AssemblyResolve -=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            AppDomain.CurrentDomain.AssemblyResolve +=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            _fachada = CrearFachada();
        }

        /// <summary>
        /// COM exposes no overloads, so the Cfdv32 and Cfdv33 versions get separate names; each
        /// one's cfd parameter type picks the matching inner overload at compile time.
        /// </summary>
        [ComVisible(true)]
        public void AgregaComplementoDonatariaCfdv32(string noAutorizacion
            , string fechaAutorizacion, string leyenda
            , QuasaRo.Cfdv32.Comprobante cfd)
        {
            _fachada.AgregaComplementoDonataria(noAutorizacion, fechaAutorizacion, leyenda, cfd);
        }

        [ComVisible(true)]
        public void AgregaComplementoDonatariaCfdv33(string noAutorizacion
            , string fechaAutorizacion, string leyenda
            , QuasaRo.Cfdv33.Comprobante cfd)
        {
            _fachada.AgregaComplementoDonataria(noAutorizacion, fechaAutorizacion, leyenda, cfd);
        }
    }
}

using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Pfic
{
    [Guid("0B6F3A52-4C1D-4E8B-9A2F-7D5E1C3B9F40")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Complementos.Pfic.FachadaPfic")]
    [ComVisible(true)]
    public class FachadaPfic : IFachadaPfic
    {
        QuasaRo.Complementos.Comprobante.Pfic.FachadaPfic _fachada;

        private static Assembly CurrentDomain_AssemblyResolve(object sender
            , ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        public FachadaPfic()
        {
            EmbeddedAssembly.Load("QuaviRix.QuasaRo.dll"
                , "QuasaRo.dll");

            AppDomain.CurrentDomain.AssemblyResolve -=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            AppDomain.CurrentDomain.AssemblyResolve +=
                new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            CrearFachada();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CrearFachada()
        {
            _fachada = new QuasaRo.Complementos.Comprobante.Pfic.FachadaPfic();
        }

        [ComVisible(true)]
        public void AgregarComplemento(string claveVehicular, string placa, string rFcpf, Comprobante cfd)
        {
            _fachada.AgregarComplemento(claveVehicular, placa, rFcpf, cfd);
        }
    }
}

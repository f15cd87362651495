/*
 * Exposes a COM-visible wrapper around the QuasaRo ticket facade. IniciarSesion creates that
 * facade and logs in; until then every other method does nothing or returns null. Tickets are
 * built through CrearNuevoTicket, AgregarConcepto and GuardarTicket, which forward to the facade
 * in the order the caller makes them, and GetTickets lists a date range as strings.
 */
namespace QuaviRix;
using System.Collections.Generic;
using QuasaRo.Zendanex.Sdk.Tickets;
using System.Runtime.InteropServices;

[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual),
Guid("52C007A6-A37E-47F3-8D57-3C7A17AFDE96"),
ComSourceInterfaces(typeof(IFachadaZendanexSdk)),
ProgId("QuaviRix.FachadaZendanexSdk")]
public class FachadaZendanexSdk : IFachadaZendanexSdk
{
    /// <summary>
    /// Null until IniciarSesion; each login replaces it with a new facade, dropping any ticket in
    /// progress on the old one.
    /// </summary>
    private FachadaTickets? fachadaTickets;

    [ComVisible(true)]
    public void IniciarSesion(string usuario, string password, string idSucursal)
    {
        fachadaTickets = new FachadaTickets();
        fachadaTickets.IniciarSesion(usuario, password, idSucursal);
    }

    [ComVisible(true)]
    public void CrearNuevoTicket(string referencia, string formaPago)
    {
        if (fachadaTickets == null)
        {
            return;
        }
        fachadaTickets.CrearNuevoTicket(referencia, formaPago);
    }

    [ComVisible(true)]
    public void AgregarConcepto(string cantidad, string valorUnitario, string importe, string descuento,
        string noIdentificacion, string descripcion, string unidad, string claveUnidad, string claveProdServ,
        string ivaTrasladoTasa, string ivaTrasladoImporte, bool ivaExento, string iepsTrasladoTasa, string iepsTrasladoImporte)
    {
        if (fachadaTickets == null)
        {
            return;
        }
        fachadaTickets.AgregarConcepto(cantidad, valorUnitario, importe, descuento,
            noIdentificacion, descripcion, unidad, claveUnidad, claveProdServ,
            ivaTrasladoTasa, ivaTrasladoImporte, ivaExento, iepsTrasladoTasa, iepsTrasladoImporte);
    }

    [ComVisible(true)]
    public string GuardarTicket()
    {
        if (fachadaTickets == null)
        {
            // Without a session the COM caller receives a null string rather than an empty one.
            return null;
        }
        var ticket = fachadaTickets.GuardarTicket();
        // Only the saved ticket's IdTicket, as text, reaches the caller.
        return ticket.IdTicket.ToString();
    }

    [ComVisible(true)]
    public string[] GetTickets(int anioI, int mesI, int diaI, int anioF, int mesF, int diaF, bool soloFacturados)
    {
        if (fachadaTickets == null)
        {
            // Returns null, not an empty array, when no session exists.
            return null;
        }

        List<string> lstTickets = new List<string>();
        // The first element is always this pipe-separated header, so an empty range still yields a
        // one-element array; each later element is whatever TicketModel.ToString produces.
        lstTickets.Add("IdTicket|Fecha|Serie|Folio|Total|Facturado");
        List<TicketModel> tickets = fachadaTickets.GetTickets(anioI, mesI, diaI, anioF, mesF, diaF, soloFacturados);
        foreach (TicketModel ticket in tickets)
        {
            lstTickets.Add(ticket.ToString());
        }
        return lstTickets.ToArray();
    }
}

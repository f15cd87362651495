/*
 * Builds a vehicle renewal or substitution complement for a CFDI 3.3 comprobante, then attaches it
 * as XML. A caller creates one FachadaRenovacion, fills the shared renovacionysustitucionvehiculos
 * object through the numbered P methods, and finally calls Cerrar. Every P method writes into that
 * one object, and every text value passes through CGlobal.GetSafeString first. Cerrar drops any
 * decree section whose VehEnaj is still null, serializes the remainder and appends it to the
 * comprobante's Complemento array.
 */
using System;
using System.Collections.Generic;
using QuasaRo.Cfdv33;
using FenlaTix.Complementos.Comprobante.RenovacionySustituciondeVehiculos;

namespace QuasaRo.Complementos.Comprobante.RenovacionySustituciondeVehiculos
{
    public class FachadaRenovacion
    {
        /// <summary>
        /// The single complement under construction. Every P method and Cerrar read and change it,
        /// so one facade instance builds exactly one complement.
        /// </summary>
        readonly renovacionysustitucionvehiculos cfr;

        /// <summary>
        /// The renovacionysustitucionvehiculos constructor already creates both decree sections,
        /// and the renewal section's list and new-vehicle object, so the P methods can write into
        /// them without null checks.
        /// </summary>
        public FachadaRenovacion()
        {
            cfr = new renovacionysustitucionvehiculos { Version = "1.0" };
        }

        /// <summary>
        /// Sets the decree type and the renewal VehEnaj. A null VehEnaj at Cerrar time removes the
        /// whole renewal section, so this call is what keeps it in the output.
        /// </summary>
        public void P01DecretoRenovVehicular(string tipoDeDecreto, string vehEnaj)
        {
            cfr.TipoDeDecreto = CGlobal.GetSafeString(tipoDeDecreto);
            cfr.DecretoRenovVehicular.VehEnaj = CGlobal.GetSafeString(vehEnaj);
        }

        /// <summary>
        /// Appends one used vehicle to the renewal list, so repeated calls add one entry each and
        /// duplicates are kept.
        /// </summary>
        public void P02VehiculosUsadosEnajenadoPermAlFabAgregar(decimal precioVehUsado, string tipoVeh, string marca, string tipoClase, int anio, string modelo, string niv,
            string numSerie, string numPlacas, string numMotor, string numFolTarjCir, string numPedIm, string aduana, DateTime? fechaRegulVeh, string foliofiscal)
        {
            // This is a reference to the list held by cfr, not a copy, so adding to it changes the
            // complement.
            var vehiculos = cfr.DecretoRenovVehicular.VehiculosUsadosEnajenadoPermAlFab;

            var vehiculo = new renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab
            {
                PrecioVehUsado = CGlobal.GetSafeDecimal(precioVehUsado, 6),
                TipoVeh = CGlobal.GetSafeString(tipoVeh),
                Marca = CGlobal.GetSafeString(marca),
                TipooClase = CGlobal.GetSafeString(tipoClase),
                Año = anio,
                Modelo = CGlobal.GetSafeString(modelo),
                NIV = CGlobal.GetSafeString(niv),
                NumSerie = CGlobal.GetSafeString(numSerie),
                NumPlacas = CGlobal.GetSafeString(numPlacas),
                NumMotor = CGlobal.GetSafeString(numMotor),
                NumFolTarjCir = CGlobal.GetSafeString(numFolTarjCir),
                NumPedIm = CGlobal.GetSafeString(numPedIm),
                Aduana = CGlobal.GetSafeString(aduana),
                FechaRegulVeh = fechaRegulVeh ?? DateTime.Now,
                FechaRegulVehSpecified = fechaRegulVeh != null,
                Foliofiscal = CGlobal.GetSafeString(foliofiscal)
            };

            vehiculos.Add(vehiculo);
        }

        /// <summary>
        /// Overwrites the renewal section's single new-vehicle element. A second call replaces the
        /// earlier values rather than adding another vehicle.
        /// </summary>
        public void P03VehiculoNuvoSemEnajenadoFabAlPerm(int anio, string modelo, string numPlacas,
            string rfc)
        {
            cfr.DecretoRenovVehicular.VehiculoNuvoSemEnajenadoFabAlPerm.Año = anio;
            cfr.DecretoRenovVehicular.VehiculoNuvoSemEnajenadoFabAlPerm.Modelo = CGlobal.GetSafeString(modelo);
            cfr.DecretoRenovVehicular.VehiculoNuvoSemEnajenadoFabAlPerm.NumPlacas = CGlobal.GetSafeString(numPlacas);
            cfr.DecretoRenovVehicular.VehiculoNuvoSemEnajenadoFabAlPerm.RFC = CGlobal.GetSafeString(rfc);
        }

        /// <summary>
        /// Sets the substitution VehEnaj. Without this call the substitution section is removed in
        /// Cerrar.
        /// </summary>
        public void P04DecretoSustitVehicular(string vehEnaj)
        {
            cfr.DecretoSustitVehicular.VehEnaj = CGlobal.GetSafeString(vehEnaj);
        }

        /// <summary>
        /// Unlike P02, the price is stored exactly as passed, with no GetSafeDecimal step. The date
        /// is required here, and no Specified flag is set.
        /// </summary>
        public void P05VehiculoUsadoEnajenadoPermAlFab(decimal precioVehUsado, string tipoVeh, string marca, string tipoClase,
            int anio, string modelo, string niv, string numSerie, string numPlacas, string numMotor, string numFolTarjCir, string numFolAvisoint, string numPedIm,
            string aduana, DateTime fechaRegulVeh, string folioFiscal)
        {
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.PrecioVehUsado = precioVehUsado;
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.TipoVeh = CGlobal.GetSafeString(tipoVeh);
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.Marca = CGlobal.GetSafeString(marca);
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.TipooClase = CGlobal.GetSafeString(tipoClase);
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.Año = anio;
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.Modelo = CGlobal.GetSafeString(modelo);
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.NIV = CGlobal.GetSafeString(niv);
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.NumSerie = CGlobal.GetSafeString(numSerie);
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.NumPlacas = CGlobal.GetSafeString(numPlacas);
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.NumMotor = CGlobal.GetSafeString(numMotor);
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.NumFolTarjCir = CGlobal.GetSafeString(numFolTarjCir);
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.NumFolAvisoint = CGlobal.GetSafeString(numFolAvisoint);
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.NumPedIm = CGlobal.GetSafeString(numPedIm);
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.Aduana = CGlobal.GetSafeString(aduana);
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.FechaRegulVeh = fechaRegulVeh;
            cfr.DecretoSustitVehicular.VehiculoUsadoEnajenadoPermAlFab.Foliofiscal = CGlobal.GetSafeString(folioFiscal);
        }


        public void P06VehiculoNuvoSemEnajenadoFabAlPerm(int anio, string modelo, string numPlacas,
            string rfc)
        {
            cfr.DecretoSustitVehicular.VehiculoNuvoSemEnajenadoFabAlPerm.Año = anio;
            cfr.DecretoSustitVehicular.VehiculoNuvoSemEnajenadoFabAlPerm.Modelo = CGlobal.GetSafeString(modelo);
            cfr.DecretoSustitVehicular.VehiculoNuvoSemEnajenadoFabAlPerm.NumPlacas = CGlobal.GetSafeString(numPlacas);
            cfr.DecretoSustitVehicular.VehiculoNuvoSemEnajenadoFabAlPerm.RFC = CGlobal.GetSafeString(rfc);
        }

        /// <summary>
        /// Call this once, after all P methods. It sets unused sections to null, so any later P
        /// call on those sections would dereference null.
        /// </summary>
        public void Cerrar(QuasaRo.Cfdv33.Comprobante cfd)
        {
            if (cfr == null) return;
            // Setting a section to null makes XmlSerializer omit its element. This must happen
            // before Serialize, or an empty decree element would be emitted.
            if (cfr.DecretoRenovVehicular.VehEnaj == null) cfr.DecretoRenovVehicular = null;
            if (cfr.DecretoSustitVehicular.VehEnaj == null) cfr.DecretoSustitVehicular = null;
            var doc = new System.Xml.XmlDocument();
            // The complement is round-tripped through text into an XmlDocument, so its root
            // element can be stored in the Any array of ComprobanteComplemento.
            doc.LoadXml(cfr.Serialize());

            System.Xml.XmlElement ele = doc.DocumentElement;

            // Registers the renovacion prefix and its schema location on the comprobante, matching
            // the prefix that Serialize declares.
            cfd.AddXsiSchemaLocationNameSpaces("renovacion", "http://www.sat.gob.mx/renovacionysustitucionvehiculos", "http://www.sat.gob.mx/sitio_internet/cfd/renovacionysustitucionvehiculos/renovacionysustitucionvehiculos.xsd");

            var complementos = new List<ComprobanteComplemento>();

            // Existing complements are copied first, so the new element is added after them
            // instead of replacing them.
            if (cfd.Complemento != null)
                complementos.AddRange(cfd.Complemento);

            var complemento = new ComprobanteComplemento
            {
                Any = new System.Xml.XmlElement[] { ele }
            };

            complementos.Add(complemento);

            cfd.Complemento = complementos.ToArray();

        }
    }
}

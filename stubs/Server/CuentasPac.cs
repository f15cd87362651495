// Stands in for the PAC's accounts: distributors (login, password, api key) and the clients they register for
// stamping, each with a plan and the stamps it has left. The distributor panels and the utilities answer from here.
// It starts with one distributor, the test RFC (login "distribuidor", password "12345678a"), with no stamps: the stamps
// it assigns to its clients come off its own balance, and beyond it are refused (buying them is not stood in for; only
// a test sets a distributor's Timbres).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace StandIn
{
    public class CuentaPac
    {
        public string Rfc, RazonSocial, Correo, Distribuidor, Login, Password, ApiKey;
        public int IdPlan, Timbres;
    }

    public static class CuentasPac
    {
        private static readonly List<CuentaPac> cuentas = new List<CuentaPac>
        {
            new CuentaPac { Rfc = "EKU9003173C9", RazonSocial = "ESCUELA KEMPER URGATE", Login = "distribuidor", Password = "12345678a", IdPlan = 1 }
        };

        public static CuentaPac Buscar(Func<CuentaPac, bool> condicion)
        {
            lock (cuentas) return cuentas.FirstOrDefault(condicion);
        }

        public static bool Existe(string rfc)
        {
            return Buscar(c => c.Rfc == rfc) != null;
        }

        // "IdPlan|TimbresRestantes", null for an unknown RFC.
        public static string PlanTimbres(string rfc)
        {
            var c = Buscar(x => x.Rfc == rfc);
            return c == null ? null : c.IdPlan + "|" + c.Timbres;
        }

        // Stamps left of the account of rfc (0 for an RFC with no account); a stamping takes one off while it has any.
        public static int Restantes(string rfc, bool timbrado)
        {
            lock (cuentas)
            {
                var c = cuentas.FirstOrDefault(x => x.Rfc == rfc);
                if (c == null) return 0;
                if (timbrado && c.Timbres > 0) c.Timbres--;
                return c.Timbres;
            }
        }

        public static string NuevaApiKey(CuentaPac distribuidor)
        {
            lock (cuentas) return distribuidor.ApiKey = Guid.NewGuid().ToString("N");
        }

        public static CuentaPac Alta(CuentaPac distribuidor, string rfc, string razonSocial, string correo, int timbres)
        {
            if (!Regex.IsMatch(rfc ?? "", "^[A-ZÑ&]{3,4}[0-9]{6}[A-Z0-9]{3}$")) throw new ArgumentException("El RFC " + rfc + " no es válido.");
            if (string.IsNullOrEmpty(razonSocial)) throw new ArgumentException("La razón social es obligatoria.");
            if (timbres < 0) throw new ArgumentException("El número de timbres no es válido.");
            lock (cuentas)
            {
                if (cuentas.Any(c => c.Rfc == rfc)) throw new ArgumentException("El RFC " + rfc + " ya está registrado.");
                Cobrar(distribuidor, timbres);
                var cliente = new CuentaPac { Rfc = rfc, RazonSocial = razonSocial, Correo = correo, Distribuidor = distribuidor.Rfc, IdPlan = 2, Timbres = timbres };
                cuentas.Add(cliente);
                return cliente;
            }
        }

        public static CuentaPac AgregarTimbres(CuentaPac distribuidor, string rfcCliente, int timbres)
        {
            if (timbres <= 0) throw new ArgumentException("El número de timbres no es válido.");
            lock (cuentas)
            {
                var cliente = cuentas.FirstOrDefault(c => c.Rfc == rfcCliente && c.Distribuidor == distribuidor.Rfc);
                if (cliente == null) throw new ArgumentException("El cliente " + rfcCliente + " no pertenece al distribuidor.");
                Cobrar(distribuidor, timbres);
                cliente.Timbres += timbres;
                return cliente;
            }
        }

        private static void Cobrar(CuentaPac distribuidor, int timbres)
        {
            if (timbres > distribuidor.Timbres)
                throw new ArgumentException("El distribuidor no tiene timbres suficientes: le quedan " + distribuidor.Timbres + ".");
            distribuidor.Timbres -= timbres;
        }
    }
}

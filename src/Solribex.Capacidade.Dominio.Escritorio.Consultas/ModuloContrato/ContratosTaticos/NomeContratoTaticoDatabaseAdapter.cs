/*
 * Builds a NomeContratoTatico from the unprefixed columns idmicroplanning, idactivity and name, in
 * that constructor order.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class NomeContratoTaticoDatabaseAdapter
        : DatabaseToObjectAdapter<NomeContratoTatico>
    {
        public NomeContratoTatico FromDataReader(MappedDbDataReader reader)
        {
            return new NomeContratoTatico(
                reader.GetInt32("idmicroplanning"),
                reader.GetInt32("idactivity"),
                reader.GetString("name")
            );
        }
    }
}

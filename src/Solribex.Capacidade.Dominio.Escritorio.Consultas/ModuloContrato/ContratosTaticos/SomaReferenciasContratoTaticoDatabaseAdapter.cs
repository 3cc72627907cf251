/*
 * Builds a SomaReferenciasContratoTatico from only the idmicroplanning and idactivity columns. It
 * reads no other columns.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class SomaReferenciasContratoTaticoDatabaseAdapter
        : DatabaseToObjectAdapter<SomaReferenciasContratoTatico>
    {
        public SomaReferenciasContratoTatico FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasContratoTatico(
                reader.GetInt32("idmicroplanning"),
                reader.GetInt32("idactivity")
            );
        }
    }
}

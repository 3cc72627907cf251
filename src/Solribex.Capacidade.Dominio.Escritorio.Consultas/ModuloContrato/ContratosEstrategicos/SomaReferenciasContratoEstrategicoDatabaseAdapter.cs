/*
 * Maps a row into a SomaReferenciasContratoEstrategico holding only the planning and activity-type
 * identifiers, read by bare column name.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class SomaReferenciasContratoEstrategicoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasContratoEstrategico>
    {
        public SomaReferenciasContratoEstrategico FromDataReader(MappedDbDataReader reader)
        {
            // Both columns are read as Int32, matching the int identifiers held by
            // IdentidadeContratoEstrategico.
            return new SomaReferenciasContratoEstrategico
            (
                idplanejamento: reader.GetInt32("idplanning"),
                idtipoatividade: reader.GetInt32("idactivitytype")
            );
        }
    }
}

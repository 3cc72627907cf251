/*
 * Maps a row into a NomeContratoEstrategico holding the planning id, the activity-type id and the
 * name. Columns are read by bare name, not by table and column as the full contract adapter does.
 */
using System.Text;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class NomeContratoEstrategicoDatabaseAdapter : DatabaseToObjectAdapter<NomeContratoEstrategico>
    {
        public NomeContratoEstrategico FromDataReader(MappedDbDataReader reader)
        {
            return new NomeContratoEstrategico
            (
                idplanejamento: reader.GetInt32("idplanning"),
                idtipoatividade: reader.GetInt32("idactivitytype"),
                nome: reader.GetString("name")
            );
        }
    }
}

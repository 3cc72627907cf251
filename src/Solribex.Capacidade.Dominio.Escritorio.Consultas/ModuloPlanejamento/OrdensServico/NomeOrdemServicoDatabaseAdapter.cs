/*
 * Builds a NomeOrdemServico, an id and name pair, from a row whose columns are read without a
 * table prefix.
 */
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class NomeOrdemServicoDatabaseAdapter
        : DatabaseToObjectAdapter<Dados.NomeOrdemServico>
    {
        public Dados.NomeOrdemServico FromDataReader(MappedDbDataReader reader)
        {
            // idorderservice is read as an int, and name is read through GetNotNullString rather
            // than the plain GetString used for the other text columns.
            return new Dados.NomeOrdemServico(
                    reader.GetInt32("idorderservice"),
                    reader.GetNotNullString("name"));
        }
    }
}

/*
 * Converts between service orders and the database in both directions: rows become OrdemServico
 * objects, and an IdentidadeOrdemServico becomes the query parameter for one order. Reading hands
 * the nested micro-planning part of the same row to MicroPlanejamentoOrdemServicoDatabaseAdapter.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class OrdemServicoDatabaseAdapter
        : DatabaseToObjectAdapter<Dados.OrdemServico>
        , ObjectToDatabaseAdapter<IdentidadeOrdemServico>
    {
        public OrdemServicoDatabaseAdapter(MicroPlanejamentoOrdemServicoDatabaseAdapter microPlanejamentoAdapter)
        {
            this.microPlanejamentoAdapter = microPlanejamentoAdapter;
        }

        public Dados.OrdemServico FromDataReader(MappedDbDataReader reader)
        {
            // Columns are qualified with orderservice, and datecreate goes through
            // GetDateTimeFromUnixTime. Responsibles are left null here; ComResponsaveis supplies
            // them later.
            return new Dados.OrdemServico(
                microPlanejamentoAdapter.FromDataReader(reader),
                reader.GetInt32("orderservice", "idorderservice"),
                reader.GetNotNullString("orderservice", "name"),
                reader.GetString("orderservice", "shortname"),
                reader.GetDateTimeFromUnixTime("orderservice", "datecreate"),
                null);
        }

        /// <summary>
        /// Yields exactly one parameter, orderservice.idorderservice, set to Valor; as an iterator
        /// it runs only when the sequence is enumerated.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeOrdemServico value)
        {
            yield return new DbParameterDefinition(
                "orderservice",
                "idorderservice",
                value.Valor);
        }

        private readonly MicroPlanejamentoOrdemServicoDatabaseAdapter microPlanejamentoAdapter;
    }
}

/*
 * Reads the work-front part of a joined row as a FrenteTrabalhoFrenteTrabalhoMicroPlanejamento. It
 * takes idworkfront and name under an alias built from "workfront" and "workfront_microplanning".
 */
using System;
using Solribex.Infrastructure;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class FrenteTrabalhoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter
        <FrenteTrabalhoFrenteTrabalhoMicroPlanejamento>
    {
        /// <summary>
        /// The order-service adapter reads the same column names under an alias built with
        /// workfront_orderservice instead.
        /// </summary>
        private static readonly String TableAlias = TableAliasing.GetTableAlias("workfront",
            "workfront_microplanning");

        public FrenteTrabalhoFrenteTrabalhoMicroPlanejamento FromDataReader(MappedDbDataReader reader) =>
            new FrenteTrabalhoFrenteTrabalhoMicroPlanejamento(
                reader.GetInt32(TableAlias, "idworkfront"), reader.GetString(TableAlias, "name"));
    }
}

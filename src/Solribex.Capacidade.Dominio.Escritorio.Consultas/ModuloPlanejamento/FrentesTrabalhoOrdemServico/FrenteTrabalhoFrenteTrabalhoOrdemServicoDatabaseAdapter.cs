/*
 * Reads the work-front part of a joined order-service row. It takes idworkfront and name under an
 * alias built from "workfront" and "workfront_orderservice".
 */
using System;
using Solribex.Infrastructure;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class FrenteTrabalhoFrenteTrabalhoOrdemServicoDatabaseAdapter : DatabaseToObjectAdapter
        <FrenteTrabalhoFrenteTrabalhoOrdemServico>
    {
        private static readonly String TableAlias = TableAliasing.GetTableAlias("workfront", "workfront_orderservice");

        public FrenteTrabalhoFrenteTrabalhoOrdemServico FromDataReader(MappedDbDataReader reader) =>
            new FrenteTrabalhoFrenteTrabalhoOrdemServico(
                reader.GetInt32(TableAlias, "idworkfront"), reader.GetString(TableAlias, "name"));
    }
}

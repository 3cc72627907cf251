/*
 * Maps work-front rows into FrenteTrabalho objects, and turns a work-front identity into the
 * idworkfront query parameter.
 */
using System;
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class FrenteTrabalhoDatabaseAdapter : DatabaseToObjectAdapter<FrenteTrabalho>, ObjectToDatabaseAdapter<IdentidadeFrenteTrabalho>
    {
        public FrenteTrabalho FromDataReader(MappedDbDataReader reader)
        {
            // Both permission columns are read qualified by the workfront table, while id and name
            // are read unqualified. The text is kept here so it can be parsed into enums below.
            var permissaoPlanejamento = reader.GetString("workfront", "planning_permission");
            var permissaoVisualizacao = reader.GetString("workfront", "planning_permission_visualization");

            return new FrenteTrabalho(
                reader.GetInt32("idworkfront"),
                reader.GetNotNullString("name"),
                (PermissaoPlanejamento)Enum.Parse(typeof(PermissaoPlanejamento), permissaoPlanejamento, false),
                (PermissaoVisualizacaoPlanejamento)Enum.Parse(typeof(PermissaoVisualizacaoPlanejamento), permissaoVisualizacao, false),
                null);
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrenteTrabalho value)
        {
            yield return new DbParameterDefinition("idworkfront", value.Valor);
        }
    }
}

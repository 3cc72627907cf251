/*
 * Serves a paged list of the activities that belong to one activity type, with their responsible
 * people filled in. Unlike the unfiltered listing, the request is not passed through: Handle
 * builds an ObterPaginaPeloPai from the type identity, page number and page size. The
 * parent-filtered find query and the responsible query are both created once in the constructor.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades
{
    internal sealed class ConsultaObterTodasAtividadesPorTipoAtividade : QueryHandler<
        ObterTodasAtividadesPorTipoAtividade,
        PaginaResultado<Atividade>?
    >
    {
        public ConsultaObterTodasAtividadesPorTipoAtividade(
            FindAllJoinedByParentFactory<
                Atividade,
                TipoAtividade,
                IdentidadeTipoAtividade
            > findFactory,
            ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelAtividade>> obterResponsaveisFactory
        )
        {
            findQuery = findFactory.Create().ConverteParaPaginacao();
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeTipoAtividade>, PaginaResultado<Atividade>?> findQuery;
        private readonly RepositoryQuery<IEnumerable<int>, ResponsavelComAssociacao<ResponsavelAtividade>[]> obterResponsaveisQuery;

        public async Task<PaginaResultado<Atividade>?> Handle(
            ObterTodasAtividadesPorTipoAtividade request, CancellationToken cancellationToken)
        {
            // The request's int type id is wrapped in IdentidadeTipoAtividade, so the parent
            // filter is keyed by the activity type. Page number and page size are passed on
            // unchanged.
            var pagina = await findQuery.Execute(
                new ObterPaginaPeloPai<IdentidadeTipoAtividade>(
                    new IdentidadeTipoAtividade(request.IdentidadeTipoAtividade), request.NumeroPagina,
                    request.TamanhoPagina), cancellationToken
            ).NoSync();
            // When the page has no items, the responsible query is skipped and the empty page is
            // returned.
            if (pagina.Itens.Length == 0) return pagina;

            // Responsibles are attached through PreencherResponsaveis and
            // AtividadeExtensions.ComResponsaveis, the same path the unfiltered listing uses.
            pagina = await pagina.PreencherResponsaveis(AtividadeExtensions.ComResponsaveis, obterResponsaveisQuery, cancellationToken).NoSync();
            return pagina;
        }
    }
}

/*
 * Returns a page of the operations under one activity, with their responsible parties attached.
 * The request's activity identity, page number and page size are packed into an
 * ObterPaginaPeloPai. That value drives a find-by-parent joined query, which AdaptadorPaginacao
 * has turned into a paged query. An empty page is returned without running the second query.
 * Otherwise PreencherResponsaveis merges in the associations from obterResponsaveisQuery through
 * OperacaoExtensions.ComResponsaveis and returns the filled page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class ConsultaObterTodasOperacoesPorAtividade : QueryHandler<ObterTodasOperacoesPorAtividade, PaginaResultado<Operacao>>
    {
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeAtividade>, PaginaResultado<Operacao>> findQuery;
        private readonly RepositoryQuery<IEnumerable<int>,
            ResponsavelComAssociacao<ResponsavelOperacao>[]> obterResponsaveisQuery;

        public ConsultaObterTodasOperacoesPorAtividade(
            FindAllJoinedByParentFactory<Operacao, Atividade, IdentidadeAtividade> findFactory,
            ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelOperacao>> obterResponsaveisFactory
        )
        {
            this.findQuery = AdaptadorPaginacao.ConverteParaPaginacao(findFactory.Create());
            this.obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<PaginaResultado<Operacao>> Handle(ObterTodasOperacoesPorAtividade request, CancellationToken cancellationToken)
        {
            // The raw activity id is wrapped in IdentidadeAtividade, the parent key type this
            // query is built for. NumeroPagina and TamanhoPagina pass through unchanged.
            var pagina = await findQuery.Execute(new ObterPaginaPeloPai<IdentidadeAtividade>(new IdentidadeAtividade(request.IdentidadeAtividade), request.NumeroPagina, request.TamanhoPagina), cancellationToken).NoSync();

            // Skips the responsible-party query when the page holds no operations.
            if (pagina.Itens.Length == 0)
                return pagina;

            pagina = await pagina.PreencherResponsaveis(OperacaoExtensions.ComResponsaveis, obterResponsaveisQuery, cancellationToken).NoSync();

            return pagina;
        }
    }
}

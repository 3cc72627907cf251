/*
 * Returns a page of operations with their responsible parties filled in. The constructor wraps the
 * joined find-all query with AdaptadorPaginacao so that it accepts a page request. The incoming
 * request is passed directly as that page request. A second query, keyed by a collection of ints,
 * supplies the associations. Handle runs the page query first and returns an empty page unchanged.
 * Otherwise PreencherResponsaveis merges the associations into the page through
 * OperacaoExtensions.ComResponsaveis.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class ConsultaObterTodasOperacoes : QueryHandler<ObterTodasOperacoes, PaginaResultado<Operacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Operacao>> findQuery;
        private readonly RepositoryQuery<IEnumerable<int>,
            ResponsavelComAssociacao<ResponsavelOperacao>[]> obterResponsaveisQuery;

        public ConsultaObterTodasOperacoes(
            FindAllJoinedFactory<Operacao> findFactory,
            ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelOperacao>> obterResponsaveisFactory
        )
        {
            this.findQuery = AdaptadorPaginacao.ConverteParaPaginacao(findFactory.Create());
            this.obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<PaginaResultado<Operacao>> Handle(ObterTodasOperacoes request, CancellationToken cancellationToken)
        {
            var pagina = await findQuery.Execute(request, cancellationToken).NoSync();

            // With no items there is nothing to attach responsible parties to, so the second query
            // is skipped.
            if (pagina.Itens.Length == 0)
                return pagina;

            pagina = await pagina.PreencherResponsaveis(OperacaoExtensions.ComResponsaveis, obterResponsaveisQuery, cancellationToken).NoSync();

            return pagina;
        }
    }
}

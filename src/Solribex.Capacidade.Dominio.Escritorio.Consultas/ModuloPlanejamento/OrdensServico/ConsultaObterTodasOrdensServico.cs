/*
 * Returns a page of OrdemServico records with their responsibles filled in. Handle first runs the
 * paginated find-all query, built from FindAllJoinedFactory and wrapped by AdaptadorPaginacao. It
 * then hands the page to PreencherResponsaveis together with the second query and
 * OrdemServicoExtensions.ComResponsaveis, which rebuilds each order with its responsibles
 * attached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using Validation;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.Dialects;
using Solribex.Infrastructure.Database.Dialects.Generic;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class ConsultaObterTodasOrdensServico
        : QueryHandler<ObterTodasOrdensServico, PaginaResultado<Dados.OrdemServico>>
    {
        public ConsultaObterTodasOrdensServico(
            FindAllJoinedFactory<Dados.OrdemServico> findFactory,
            ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<Dados.ResponsavelOrdemServico>> obterResponsaveisFactory)
        {
            this.findQuery = AdaptadorPaginacao.ConverteParaPaginacao<Dados.OrdemServico>(
                findFactory.Create());
            this.obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<PaginaResultado<Dados.OrdemServico>> Handle(
            ObterTodasOrdensServico request, CancellationToken cancellationToken)
        {
            PaginaResultado<Dados.OrdemServico> pagina
                = await this.findQuery.Execute(request, cancellationToken).NoSync();

            // An empty page is returned as it came, so no responsible lookup is run when there are
            // no orders to attach responsibles to.
            if (pagina.Itens.Length is 0)
                return pagina;

            // The awaited result replaces pagina, and that replacement is what gets returned.
            pagina = await pagina.PreencherResponsaveis(
                OrdemServicoExtensions.ComResponsaveis,
                this.obterResponsaveisQuery,
                cancellationToken).NoSync();

            return pagina;
        }

        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.OrdemServico>> findQuery;
        /// <summary>
        /// Takes a sequence of int ids and returns responsibles, each paired with an int
        /// association key; ResponsavelOrdemServicoComAssociacaoDatabaseAdapter fills that key from
        /// idorderservice.
        /// </summary>
        private readonly RepositoryQuery<
            IEnumerable<int>,
            ResponsavelComAssociacao<Dados.ResponsavelOrdemServico>[]> obterResponsaveisQuery;
    }
}

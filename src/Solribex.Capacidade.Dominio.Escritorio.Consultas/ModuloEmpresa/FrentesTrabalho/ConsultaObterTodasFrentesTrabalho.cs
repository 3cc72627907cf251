/*
 * Serves one page of work fronts with their responsible people filled in. The find-all query is
 * adapted for paging at construction, so Handle passes the request itself as the page description.
 * When the page has items, a second query, which takes a sequence of integers, loads the
 * responsible associations. PreencherResponsaveis then merges them into the page using
 * FrenteTrabalhoExtensions.ComResponsaveis.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ConsultaObterTodasFrentesTrabalho : QueryHandler<ObterTodasFrentesTrabalho, PaginaResultado<FrenteTrabalho>>
    {
        public ConsultaObterTodasFrentesTrabalho(
			FindAllFactory<FrenteTrabalho> findFactory,
			ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelFrenteTrabalho>> obterResponsaveisFactory)
        {
            // ConverteParaPaginacao adapts the find-all query to take an ObterPagina and return a
            // PaginaResultado, matching the field's type.
            this.findQuery = findFactory.Create().ConverteParaPaginacao();
            this.obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<PaginaResultado<FrenteTrabalho>> Handle(ObterTodasFrentesTrabalho request, CancellationToken cancellationToken)
        {
            var pagina = await this.findQuery.Execute(request, cancellationToken).NoSync();
            // An empty page is returned as is, skipping the responsible-people lookup entirely.
            if (pagina.Itens.Length == 0)
                return pagina;

            return await pagina.PreencherResponsaveis(FrenteTrabalhoExtensions.ComResponsaveis, this.obterResponsaveisQuery, cancellationToken).NoSync();
        }

        private readonly RepositoryQuery<ObterPagina, PaginaResultado<FrenteTrabalho>> findQuery;
		private readonly RepositoryQuery<IEnumerable<int>, ResponsavelComAssociacao<ResponsavelFrenteTrabalho>[]> obterResponsaveisQuery;
    }
}

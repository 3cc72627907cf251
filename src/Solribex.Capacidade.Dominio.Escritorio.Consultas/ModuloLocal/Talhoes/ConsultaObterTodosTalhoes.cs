/*
 * Returns one page of talhões with their responsáveis filled in. Handle runs a joined find-all
 * query that is converted at construction to take the request as its page argument. If the page
 * has items, it hands the page to PreencherResponsaveis together with
 * TalhaoExtensions.ComResponsaveis and a query that maps a sequence of integers to association
 * rows.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes
{
    internal sealed class ConsultaObterTodosTalhoes : QueryHandler<ObterTodosTalhoes, PaginaResultado<Talhao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Talhao>> findQuery;

        private readonly RepositoryQuery<IEnumerable<int>, ResponsavelComAssociacao<ResponsavelTalhao>[]>
            obterResponsaveisQuery;

        public ConsultaObterTodosTalhoes(
            FindAllJoinedFactory<Talhao> findFactory,
            ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelTalhao>> obterResponsaveisFactory)
        {
            findQuery = findFactory.Create().ConverteParaPaginacao();
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<PaginaResultado<Talhao>> Handle(ObterTodosTalhoes request, CancellationToken cancellationToken)
        {
            PaginaResultado<Talhao> pagina = await findQuery.Execute(request, cancellationToken).NoSync();

            // An empty page is returned as it is, so the responsáveis query is never reached for a
            // page with no items.
            if (pagina.Itens.Length is 0)
                return pagina;

            // ComResponsaveis is passed as a method group taking a Talhao and a ResponsavelTalhao
            // array and returning a Talhao.
            pagina = await pagina.PreencherResponsaveis(TalhaoExtensions.ComResponsaveis, obterResponsaveisQuery, cancellationToken)
                                 .NoSync();
            return pagina;
        }
    }
}

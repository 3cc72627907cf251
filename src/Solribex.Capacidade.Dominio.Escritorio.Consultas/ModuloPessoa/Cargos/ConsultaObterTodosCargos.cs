/*
 * Returns a page of job titles with their responsible people filled in. A paged find-all query
 * fetches the page first. If the page has items, the handler passes it,
 * CargoExtensions.ComResponsaveis and a second query to PreencherResponsaveis, which returns the
 * filled page. That second query takes a sequence of integer identifiers. The constructor builds
 * both queries once.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos
{
    internal sealed class ConsultaObterTodosCargos : QueryHandler<ObterTodosCargos, PaginaResultado<Cargo>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Cargo>> findQuery;
        /// <summary>
        /// Takes a sequence of integers and returns association wrappers.
        /// ResponsavelCargoComAssociacaoDatabaseAdapter builds each wrapper with the job title id
        /// next to the responsible.
        /// </summary>
        private readonly RepositoryQuery<IEnumerable<int>, ResponsavelComAssociacao<ResponsavelCargo>[]> obterResponsaveisQuery;

        public ConsultaObterTodosCargos(FindAllFactory<Cargo> findFactory,
            ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelCargo>>
                obterResponsaveisFactory)
        {
            findQuery = findFactory.Create().ConverteParaPaginacao();

            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<PaginaResultado<Cargo>> Handle(ObterTodosCargos request,
            CancellationToken cancellationToken)
        {
            var pagina = await findQuery.Execute(request, cancellationToken);

            // An empty page is returned unchanged, and the responsible query never runs.
            if (pagina.Itens.Length == 0)
                return pagina;

            pagina = await pagina.PreencherResponsaveis(CargoExtensions.ComResponsaveis, obterResponsaveisQuery,
                cancellationToken);

            return pagina;
        }
    }
}

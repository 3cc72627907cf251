/*
 * Returns one page of operational-contract recipes. The constructor takes the factory's find-all
 * joined query and converts it once, through ConverteParaPaginacao, into a query that takes an
 * ObterPagina and yields a PaginaResultado. Handle passes the request itself as that page
 * argument, so the request type must be usable as an ObterPagina.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class ConsultaObterTodasReceitasContratoOperacional : QueryHandler<ObterTodasReceitasContratoOperacional, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional>> findReceitaContratoOperacionalQuery;

        public ConsultaObterTodasReceitasContratoOperacional(FindAllJoinedFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional> findAllReceitaContratoOperacionalFactory)
        {
            // The paged form is built here once and reused for every request.
            findReceitaContratoOperacionalQuery = findAllReceitaContratoOperacionalFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional>> Handle(ObterTodasReceitasContratoOperacional request, CancellationToken cancellationToken)
        {
            // The request is handed over unchanged, with the cancellation token, and the task is
            // returned without awaiting.
            return findReceitaContratoOperacionalQuery.Execute(request, cancellationToken);
        }
    }
}

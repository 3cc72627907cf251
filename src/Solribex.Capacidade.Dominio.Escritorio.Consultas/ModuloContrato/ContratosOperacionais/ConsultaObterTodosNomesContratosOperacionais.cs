/*
 * Returns a page of operational contract names as Dados.NomeContratoOperacional rows. A
 * find-all-names query is wrapped once in the constructor so it accepts an ObterPagina.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ConsultaObterTodosNomesContratosOperacionais
        : QueryHandler<
            ObterTodosNomesContratosOperacionais,
            PaginaResultado<Dados.NomeContratoOperacional>
        >
    {
        private readonly RepositoryQuery<
            ObterPagina,
            PaginaResultado<Dados.NomeContratoOperacional>
        > findNamesQuery;

        public ConsultaObterTodosNomesContratosOperacionais(
            FindAllNamesFactory<Dados.NomeContratoOperacional> findAllNamesFactory
        )
        {
            // ConverteParaPaginacao turns the plain names query into one that takes page settings
            // and returns a PaginaResultado.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<Dados.NomeContratoOperacional>();
        }

        public Task<PaginaResultado<Dados.NomeContratoOperacional>> Handle(
            ObterTodosNomesContratosOperacionais request,
            CancellationToken cancellationToken
        )
        {
            // The request is passed as the ObterPagina itself, so its paging fields decide which
            // slice of names comes back.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}

/*
 * Returns one page of company identifiers and names, without addresses or responsible people. The
 * names query from the factory is wrapped once in the constructor by AdaptadorPaginacao so that it
 * accepts an ObterPagina. Handle forwards each request to it unchanged.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class ConsultaObterTodosNomesEmpresas : QueryHandler<ObterTodosNomesEmpresas, PaginaResultado<NomeEmpresa>>
    {
        private readonly RepositoryQuery<Solribex.Dominio.Aplicacao.Consulta.ObterPagina, PaginaResultado<NomeEmpresa>> findNamesQuery;

        public ConsultaObterTodosNomesEmpresas(FindAllNamesFactory<NomeEmpresa> findAllNamesFactory)
        {
            findNamesQuery = Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());
        }

        public Task<PaginaResultado<NomeEmpresa>> Handle(ObterTodosNomesEmpresas request, System.Threading.CancellationToken cancellationToken)
            => findNamesQuery.Execute(request, cancellationToken);
    }
}

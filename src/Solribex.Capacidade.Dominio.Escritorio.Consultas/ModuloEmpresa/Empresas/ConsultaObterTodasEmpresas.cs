/*
 * Returns one page of companies, each completed with its responsible people. Handle runs the paged
 * find first. For a non-empty page, it then hands the page to PreencherResponsaveis together with
 * the responsibles query, whose input is a sequence of integers, and
 * EmpresaExtensions.ComResponsaveis as the way to attach people to each company.
 */
using System;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class ConsultaObterTodasEmpresas : QueryHandler<ObterTodasEmpresas, PaginaResultado<Empresa>>
    {
        private readonly RepositoryQuery<Solribex.Dominio.Aplicacao.Consulta.ObterPagina, PaginaResultado<Empresa>> findQuery;
        private readonly RepositoryQuery<System.Collections.Generic.IEnumerable<int>, ResponsavelComAssociacao<ResponsavelEmpresa>[]> obterResponsaveisQuery;

        public ConsultaObterTodasEmpresas(
            FindAllFactory<Empresa> findFactory,
            ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelEmpresa>> obterResponsaveisFactory
        )
        {
            // The find-all query is wrapped by AdaptadorPaginacao so that it takes an ObterPagina
            // and yields a PaginaResultado. The request itself is later passed where that
            // ObterPagina is expected.
            findQuery = Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao.ConverteParaPaginacao(findFactory.Create());
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<PaginaResultado<Empresa>> Handle(ObterTodasEmpresas request, System.Threading.CancellationToken cancellationToken)
        {
            PaginaResultado<Empresa> pagina = await findQuery
                .Execute(request, cancellationToken)
                .NoSync();

            // An empty page is returned as it is, which skips the second database query when the
            // page holds no companies.
            if (pagina.Itens.Length == 0)
                return pagina;

            pagina = await pagina
                .PreencherResponsaveis(EmpresaExtensions.ComResponsaveis, obterResponsaveisQuery, cancellationToken)
                .NoSync();

            return pagina;
        }
    }
}

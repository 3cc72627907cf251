using System;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.DependencyInversion.Threading;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ConsultaObterTodasFrentesTrabalho : QueryHandler<ObterTodasFrentesTrabalho, PaginaResultado<FrenteTrabalho>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<FrenteTrabalho>> findQuery;
        private readonly RepositoryQuery<System.Collections.Generic.IEnumerable<int>, ResponsavelComAssociacao<ResponsavelFrenteTrabalho>[]> obterResponsaveisQuery;

        public ConsultaObterTodasFrentesTrabalho(
            FindAllFactory<FrenteTrabalho> findFactory,
            ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelFrenteTrabalho>> obterResponsaveisFactory
        )
        {
            findQuery = Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao.ConverteParaPaginacao(findFactory.Create());
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<PaginaResultado<FrenteTrabalho>> Handle(ObterTodasFrentesTrabalho request, System.Threading.CancellationToken cancellationToken)
        {
            PaginaResultado<FrenteTrabalho> pagina = await findQuery
                .Execute(request, cancellationToken)
                .NoSync();

            if (pagina.Itens.Length == 0)
                return pagina;

            pagina = await pagina
            	.PreencherResponsaveis(FrenteTrabalhoExtensions.ComResponsaveis, obterResponsaveisQuery, cancellationToken)
            	.NoSync();

            return pagina;
        }
    }
}

/*
 * Returns one page of fleets with their responsible people filled in. The find-all query is turned
 * into a paging query at construction, so the request itself serves as its ObterPagina input.
 * After the page is read, PreencherResponsaveis combines it with the responsible-person query.
 * FrotaExtensions.ComResponsaveis is passed in as the way to attach responsible people to a Frota.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class ConsultaObterTodasFrotas : QueryHandler<ObterTodasFrotas, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota>> findQuery;
        /// <summary>
        /// Takes a sequence of int ids rather than one id, unlike the single-id criteria used in
        /// ConsultaObterFrota.
        /// </summary>
        private readonly RepositoryQuery<System.Collections.Generic.IEnumerable<int>, ResponsavelComAssociacao<ResponsavelFrota>[]> obterResponsaveisQuery;

        public ConsultaObterTodasFrotas(FindAllJoinedFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota> findFactory, ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelFrota>> obterResponsaveisFactory)
        {
            findQuery = findFactory.Create().ConverteParaPaginacao<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota>();
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota>> Handle(ObterTodasFrotas request, CancellationToken cancellationToken)
        {
            PaginaResultado <Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota> pagina = await findQuery.Execute(request, cancellationToken).NoSync();

            // An empty page is returned as is, so no responsible-person lookup runs with an empty
            // id list.
            if(pagina.Itens.Length == 0)
                return pagina;

            // Fleets read by FrotaDatabaseAdapter come without responsible people, so pagina is
            // replaced by the page this step returns, which carries them.
            pagina = await pagina.PreencherResponsaveis<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota, ResponsavelFrota>(
                FrotaExtensions.ComResponsaveis,
                obterResponsaveisQuery,
                cancellationToken).NoSync();

            return pagina;
        }
    }
}

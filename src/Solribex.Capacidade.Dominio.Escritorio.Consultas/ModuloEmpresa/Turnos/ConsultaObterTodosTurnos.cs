/*
 * Returns a page of Turno records with their responsáveis filled in, using two queries built once
 * in the constructor. Handle first awaits the paginated joined find. When the page has items, it
 * passes the page, the TurnoExtensions.ComResponsaveis function and the responsible lookup to
 * PreencherResponsaveis, and returns the page that call produces.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos
{
    internal sealed class ConsultaObterTodosTurnos : QueryHandler<ObterTodosTurnos, PaginaResultado<Turno>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Turno>> findQuery;
        /// <summary>
        /// Takes a sequence of ints and yields an array of
        /// ResponsavelComAssociacao&lt;ResponsavelTurno&gt;. It is used only through
        /// PreencherResponsaveis below.
        /// </summary>
        private readonly RepositoryQuery<System.Collections.Generic.IEnumerable<int>, ResponsavelComAssociacao<ResponsavelTurno>[]> obterResponsaveisQuery;

        public ConsultaObterTodosTurnos(FindAllJoinedFactory<Turno> findFactory, ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelTurno>> obterResponsaveisFactory)
        {
            findQuery = findFactory.Create().ConverteParaPaginacao();
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<PaginaResultado<Turno>> Handle(ObterTodosTurnos request, System.Threading.CancellationToken cancellationToken)
        {
            var pagina = await findQuery.Execute(request, cancellationToken).NoSync();

            // An empty page is returned as is, so the responsible lookup never runs when there are
            // no Turnos to fill.
            if (pagina.Itens.Length == 0)
                return pagina;

            pagina = await pagina.PreencherResponsaveis(TurnoExtensions.ComResponsaveis, obterResponsaveisQuery, cancellationToken).NoSync();

            return pagina;
        }
    }
}

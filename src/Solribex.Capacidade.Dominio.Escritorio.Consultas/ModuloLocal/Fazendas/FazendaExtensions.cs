/*
 * Returns a copy of a Fazenda that carries the given responsible list and keeps its other fields.
 * The paged farm query uses this method as its rebuild step.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas;

using System.Linq;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

internal static class FazendaExtensions
{
    public static Fazenda ComResponsaveis(
        this Fazenda fazenda,
        ResponsavelFazenda[] responsaveis)
    {
        return new Fazenda
        (
            fazenda.Identidade,
            fazenda.Nome,
            fazenda.Empresa,
            fazenda.Area,
            fazenda.Contorno?.ToArray(),
            responsaveis
        );
    }
}

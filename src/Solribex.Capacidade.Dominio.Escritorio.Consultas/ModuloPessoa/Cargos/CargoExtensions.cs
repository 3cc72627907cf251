/*
 * Copies a Cargo with its identity and name and the given responsaveis array, which may be null,
 * leaving the original Cargo unchanged.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos;

internal static class CargoExtensions
{
    public static Cargo ComResponsaveis(this Cargo cargo, ResponsavelCargo[]? responsaveis)
    {
        return new Cargo
        (
            cargo.Identidade,
            cargo.Nome,
            responsaveis
        );
    }
}

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos;

internal static class CargoExtensions
{
    public static Cargo ComResponsaveis(this Cargo empresa, ResponsavelCargo[]? responsaveis)
    {
        return new Cargo
        (
            empresa.Identidade,
            empresa.Nome,
            responsaveis
        );
    }
}

/*
 * Builds a copy of a company carrying the given responsible people, with every other field
 * unchanged. The array is handed on without any empty or null check.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas
{
    internal static class EmpresaExtensions
    {
        public static Empresa ComResponsaveis(this Empresa empresa, ResponsavelEmpresa[] responsaveis)
        {
            return new Empresa(empresa.Identidade, empresa.Nome, empresa.Cidade, empresa.Estado, empresa.Pais, responsaveis);
        }
    }
}

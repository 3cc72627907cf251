/*
 * Returns a copy of a talhão carrying the given responsáveis. The contorno bytes are copied into a
 * new array so the two objects do not share one, and a null contorno stays null.
 */
using System.Linq;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes
{
    internal static class TalhaoExtensions
    {
        public static Talhao ComResponsaveis(this Talhao talhao, ResponsavelTalhao[] responsaveis)
        {
            return new Talhao(talhao.Bloco,
                              talhao.Identidade,
                              talhao.Nome,
                              talhao.Area,
                              talhao.Contorno?.ToArray(),
                              responsaveis);
        }
    }
}

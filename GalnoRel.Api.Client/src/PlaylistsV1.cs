/*
 * Wraps the playlist endpoints of the shared Client under the "/V1/Playlists/" prefix, covering
 * reads, upserts, membership listing, invitations and deletes. Each method builds its path by
 * concatenating the prefix, an endpoint name and any query values, then forwards it with true as
 * the Client's second argument. Reads and posts unwrap BaseResponse to its Result, while the two
 * pageable lists return the PageableResponse itself. Invitation methods post a DTO and hand back a
 * sequence, either of strings or of playlist users depending on the endpoint.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using GalnoRel.Dto;
using GalnoRel.Dto.Enums;


namespace GalnoRel.Api.Client.Classes
{
  public class PlaylistsV1
  {

    private readonly Client Client;
    private readonly string Path;

    public PlaylistsV1(Client client)
    {
      // Fails at construction on a null client so later calls can use Client without checks.
      this.Client = client ?? throw new ArgumentNullException("client");
      this.Path = "/V1/Playlists/";
    }



    /// <returns>OK</returns>
    public async Task<PlayListWithContentDto> Get(int id)
    {
      var result = await this.Client.Get<BaseResponse<PlayListWithContentDto>>(this.Path + "Get?id=" + id, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<IEnumerable<PlayListWithContentDto>> Upsert(PlayListWithContentDto[] body)
    {
      var result = await this.Client.Post<BaseResponse<IEnumerable<PlayListWithContentDto>>>(this.Path + "Upsert", body, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<PlayListWithContentDto> UpsertWithContent(PlayListWithContentDto body)
    {
      // Takes and returns a single DTO, whereas Upsert takes an array and returns a sequence.
      var result = await this.Client.Post<BaseResponse<PlayListWithContentDto>>(this.Path + "UpsertWithContent", body, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<IEnumerable<PlayListWithContentDto>> ListPlaylistByUser(int? userId = null)
    {
      // A null userId concatenates as an empty string, so the request goes to
      // "ListPlaylistByUser?userId=" with no value.
      var result = await this.Client.Get<BaseResponse<IEnumerable<PlayListWithContentDto>>>(this.Path + "ListPlaylistByUser?userId=" + userId, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<IEnumerable<PlayListUserDto>> ListPlayListUsers(int playListId)
    {
      var result = await this.Client.Get<BaseResponse<IEnumerable<PlayListUserDto>>>(this.Path + "ListPlayListUsers?playListId=" + playListId, true);
      return result.Result;
    }
      
    public async Task DeletePlayListUser(PlayListUserDto body)
    {
      // Uses Client.Put with the user DTO as the body, not Client.Delete, so the whole DTO is sent
      // rather than an id.
      await this.Client.Put(this.Path + "DeletePlayListUser", body, true);
    }
      
    /// <returns>OK</returns>
    public async Task<PageableResponse<PlayListWithContentDto>> ListPlayListsByOwningOrganization(int? owningOrganization = null, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
    {
      // The organization id sits in the path's query string while paging arguments go to
      // Client.Get separately; a null owningOrganization leaves "owningOrganization=" empty.
      return await this.Client.Get<PageableResponse<PlayListWithContentDto>>(this.Path + "ListPlayListsByOwningOrganization?owningOrganization=" + owningOrganization, true, select, filter, orderBy, skip, top);
    }
      
    /// <returns>OK</returns>
    public async Task<PlayListWithContentDto> GenerateGapLessons(int playlistId, int productId, int versionId, int version2Id)
    {
      // The four ids are joined in fixed order, e.g. 1, 2, 3, 4 gives
      // "GenerateGapLessons?playlistId=1&productId=2&versionId=3&version2Id=4", and the call is
      // made through Client.Get.
      var result = await this.Client.Get<BaseResponse<PlayListWithContentDto>>(this.Path + "GenerateGapLessons?playlistId=" + playlistId + "&productId=" + productId + "&versionId=" + versionId + "&version2Id=" + version2Id, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<IEnumerable<string>> InviteEmailAddressesToPlayList(InvitePlayListEmailAddressesDto body)
    {
      var result = await this.Client.Post<BaseResponse<IEnumerable<string>>>(this.Path + "InviteEmailAddressesToPlayList", body, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<IEnumerable<PlayListUserDto>> InviteUsersByGroups(InvitePlayListUsersByGroupDto body)
    {
      // Unlike the other two invitation methods, which return strings, this one returns playlist
      // user DTOs.
      var result = await this.Client.Post<BaseResponse<IEnumerable<PlayListUserDto>>>(this.Path + "InviteUsersByGroups", body, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<IEnumerable<string>> InviteUsersToPlayList(InvitePlayListUsersDto body)
    {
      var result = await this.Client.Post<BaseResponse<IEnumerable<string>>>(this.Path + "InviteUsersToPlayList", body, true);
      return result.Result;
    }
      
    /// <returns>OK</returns>
    public async Task<PageableResponse<PlayListWithContentDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
    {
      return await this.Client.Get<PageableResponse<PlayListWithContentDto>>(this.Path + "List", true, select, filter, orderBy, skip, top);
    }
           
    public async Task DeleteByIds(int? id = null)
    {
      // A null id gives "DeleteByIds?id=" with an empty value.
      await this.Client.Delete(this.Path + "DeleteByIds?id=" + id, true);
    }
      
    public async Task Delete(PlayListWithContentDto[] body)
    {
      await this.Client.Delete(this.Path + "Delete", body, true);
    }
    
  }
}

/*
 * Reads and writes menu versions, where a menu may derive from a base menu, possibly through
 * several levels. Reads load a version untracked and, if the menu has a base, rebuild the full
 * content recursively. Each ancestor's data is tagged with its menu id, and each level is merged
 * on top of its ancestors. Writes do the reverse: they merge the caller's changes into the latest
 * version if the draft is stale, then demerge whatever the base menu supplies. The new version is
 * saved and the menu's LatestVersionId is pointed at it in one SaveChanges call.
 */
using AutoMapper;
using DalleRio.Application.Common.Exceptions;
using DalleRio.Application.Identity;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Persistence;
using DalleRio.Web.Domain.Models.Resources.Menu;
using DalleRio.Web.Persistence.Entities.Menus;
using Microsoft.EntityFrameworkCore;

namespace DalleRio.Web.Persistence.Managers;

[Binding(typeof(IMenuVersionManager))]
internal class MenuVersionManager : IMenuVersionManager
{
    private readonly IApplicationDbContext _applicationDbContext;
    private readonly IMapper _mapper;

    public MenuVersionManager(
        IApplicationDbContext applicationDbContext,
        IMapper mapper)
    {
        _applicationDbContext = applicationDbContext;
        _mapper = mapper;
    }

    /// <summary>
    /// Throws EntityNotFoundException if either the menu or its latest version is missing. The
    /// result carries base-menu content merged in.
    /// </summary>
    public async Task<MenuVersionEntity> GetLatestMenuVersionAsync(Guid menuId, CancellationToken cancellationToken)
    {
        var menu = await _applicationDbContext.Menus.AsNoTracking()
            .FirstOrDefaultAsync(i => i.Id == menuId, cancellationToken) ??
                   throw new EntityNotFoundException("Menu", menuId);

        return await GetMenuVersionAsync(menu.LatestVersionId, menu.BaseMenuId, cancellationToken);
    }

    public async Task<MenuVersionEntity> GetLatestPublishedMenuVersionAsync(Guid menuId, CancellationToken cancellationToken)
    {
        var menu = await _applicationDbContext.Menus.AsNoTracking()
            .FirstOrDefaultAsync(i => i.Id == menuId, cancellationToken) ??
                   throw new EntityNotFoundException("Menu", menuId);

        // Menus with no published version fall back to their latest, possibly unpublished,
        // version.
        return await GetMenuVersionAsync(
            menu.LatestPublishedVersionId ?? menu.LatestVersionId, menu.BaseMenuId, cancellationToken);
    }

    /// <summary>
    /// The version is looked up by id alone. The menu only supplies BaseMenuId for merging. Note
    /// that the parameter order differs from the private overload below.
    /// </summary>
    public async Task<MenuVersionEntity> GetMenuVersionAsync(Guid menuId, Guid menuVersionId,
        CancellationToken cancellationToken)
    {
        var menu = await _applicationDbContext.Menus.AsNoTracking()
            .FirstOrDefaultAsync(i => i.Id == menuId, cancellationToken) ??
                   throw new EntityNotFoundException("Menu", menuId);

        return await GetMenuVersionAsync(
            menuVersionId, menu.BaseMenuId, cancellationToken);
    }

    public async Task<MenuVersionEntity> CreateMenuVersionAsync(Guid draftMenuVersionId, MenuVersion menuVersion,
        CancellationToken cancellationToken)
    {
        // Loaded with tracking because LatestVersionId is changed on it and saved below.
        var menuEntity = await _applicationDbContext.Menus
                             .FirstOrDefaultAsync(i => i.Id == menuVersion.MenuId, cancellationToken) ??
                         throw new EntityNotFoundException("Menu", menuVersion.MenuId);
        
        var latestMenuVersion = await _applicationDbContext.MenuVersions.AsNoTracking()
                                    .FirstOrDefaultAsync(i => i.Id == 
                                                        menuEntity.LatestVersionId, cancellationToken) ??
                                throw new EntityNotFoundException("MenuVersion", menuVersion.MenuId);

        // The new version always inherits its base link from the current latest version,
        // overriding any value the caller set.
        menuVersion.BaseMenuVersionId = latestMenuVersion.BaseMenuVersionId;
        
        // Clean the master data and descriptions
        var menuDescription = menuVersion.MenuDescription.CleanBeforePersisting();
        var menuMasterData = menuVersion.MenuMasterData.CleanBeforePersisting();

        // The draft is stale when another version was created since it was based on. The caller's
        // description and master data are then merged onto the latest version's data, so newer
        // changes are not lost.
        if (menuEntity.LatestVersionId != draftMenuVersionId)
        {
            menuDescription = latestMenuVersion.MenuDescription;
            menuDescription.Merge(menuVersion.MenuDescription);

            menuMasterData = latestMenuVersion.MenuMasterData;
            menuMasterData.Merge(menuVersion.MenuMasterData);

            menuVersion.MenuDescription = menuDescription;
            menuVersion.MenuMasterData = menuMasterData;
        }

        // For derived menus, content supplied by the pinned base version is removed, so only this
        // menu's overrides are stored.
        if (menuEntity.BaseMenuId is not null)
        {
            await DemergeBaseMenuAsync(menuVersion, menuEntity.BaseMenuId.Value, cancellationToken);
        }

        var menuVersionEntity = _mapper.Map<MenuVersionEntity>(menuVersion);

        // Tracked change on menuEntity, persisted together with the new version by the single
        // SaveChangesAsync.
        menuEntity.LatestVersionId = menuVersion.Id;
        _applicationDbContext.MenuVersions.Add(menuVersionEntity);

        await _applicationDbContext.SaveChangesAsync(cancellationToken);

        return menuVersionEntity;
    }

    /// <summary>
    /// Unlike the other readers, this uses tracked queries and returns null for a missing menu. It
    /// applies no base-menu merge.
    /// </summary>
    public async Task<MenuVersionEntity> GetPublishedMenuVersionAsync(Guid menuId, CancellationToken cancellationToken)
    {
        var menu = await _applicationDbContext.Menus.FirstOrDefaultAsync(m => m.Id == menuId, cancellationToken);
        if (menu is null)
        {
            return null;
        }
        
        return await _applicationDbContext.MenuVersions.FirstOrDefaultAsync(m =>
            m.Id == menu.LatestPublishedVersionId, cancellationToken);
    }

    private async Task<MenuVersionEntity> GetMenuVersionAsync(Guid menuVersionId, Guid? baseMenuId,
        CancellationToken cancellationToken)
    {
        var versionEntity = await _applicationDbContext.MenuVersions.AsNoTracking()
                                .FirstOrDefaultAsync(i => i.Id == menuVersionId, cancellationToken) ??
                            throw new EntityNotFoundException("MenuVersion", menuVersionId);

        // Without a base menu, the version is returned exactly as stored.
        if (baseMenuId is not null)
        {
            (versionEntity.MenuMasterData, versionEntity.MenuDescription) =
                await MergeBaseMenuRecursiveAsync(versionEntity, baseMenuId.Value, cancellationToken);
        }

        return versionEntity;
    }

    /// <summary>
    /// Builds a version's effective content along its base chain. Recursion stops at a version with
    /// no BaseMenuVersionId. The base version used is the one pinned by BaseMenuVersionId, not the
    /// base menu's latest. Example: C derives from B, and B from A. The call on C's version tags
    /// B's data and recurses on B's version with A. That call tags A's data and merges B onto it. C
    /// is then merged onto the result.
    /// </summary>
    private async Task<(MenuMasterData, MenuDescription)> MergeBaseMenuRecursiveAsync(
        MenuVersionEntity menuVersionEntity, Guid baseMenuId, CancellationToken cancellationToken)
    {
        if (menuVersionEntity.BaseMenuVersionId is null)
        {
            return (menuVersionEntity.MenuMasterData, menuVersionEntity.MenuDescription);
        }

        var baseMenuEntity =
            await _applicationDbContext.Menus.AsNoTracking().FirstOrDefaultAsync(i => i.Id == baseMenuId,
                cancellationToken) ?? throw new EntityNotFoundException("Menu", baseMenuId);

        var baseMenuVersionEntity = await _applicationDbContext.MenuVersions.AsNoTracking()
                                        .FirstOrDefaultAsync(i => i.Id == menuVersionEntity.BaseMenuVersionId,
                                            cancellationToken) ??
                                    throw new EntityNotFoundException("MenuVersion",
                                        baseMenuEntity.LatestVersionId);

        // The tagged data is written back onto baseMenuVersionEntity so that a deeper recursive
        // call merges the tagged copy rather than the raw one.
        var menuMasterData = baseMenuVersionEntity.MenuMasterData = baseMenuVersionEntity.MenuMasterData.
            AddBaseMenuInformation(baseMenuId);

        var menuDescription = baseMenuVersionEntity.MenuDescription = baseMenuVersionEntity.MenuDescription
            .AddBaseMenuInformation(baseMenuId);

        if (baseMenuEntity.BaseMenuId is not null)
        {
            (menuMasterData, menuDescription) = await MergeBaseMenuRecursiveAsync(baseMenuVersionEntity,
                baseMenuEntity.BaseMenuId.Value, cancellationToken);
        }

        // The derived level's data is merged into the accumulated base result, so each level is
        // applied after all its ancestors.
        menuMasterData.Merge(menuVersionEntity.MenuMasterData);
        menuDescription.Merge(menuVersionEntity.MenuDescription);

        return (menuMasterData, menuDescription);
    }

    /// <summary>
    /// menuId here is the base menu's id. The public overload is used, so the base version arrives
    /// already merged with its own ancestors before being demerged. Does nothing when no base
    /// version is pinned.
    /// </summary>
    private async Task DemergeBaseMenuAsync(MenuVersion menuVersion, Guid menuId, CancellationToken cancellationToken)
    {
        if (menuVersion.BaseMenuVersionId is null)
        {
            return;
        }

        var baseMenuVersionEntity =
            await GetMenuVersionAsync(menuId, menuVersion.BaseMenuVersionId.Value, cancellationToken);

        menuVersion.MenuDescription.Demerge(baseMenuVersionEntity.MenuDescription);
        menuVersion.MenuMasterData.Demerge(baseMenuVersionEntity.MenuMasterData);
    }
}
